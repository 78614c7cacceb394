/*
 * Holds one light's display and selection data. Equality and hashing rest on index alone, so two
 * rows with the same index compare equal whatever their names or states. The selected flag drives
 * both isOnString and toggle.
 */
using System;
using MelnoVex.LibPortable.LightsModel.Models;
using Q42.HueApi.Models.Groups;

namespace MelnoVex.LibPortable.LightsModel.Models
{
    public class BulbDataRow
    {
        public String name = "";
        public String index = "";
        public String type = "-";

        public bool selected = false;
        public bool occupied = false;
        public Boolean IsFirstLightInRoom = false; //denotes if this is the first light encountered when processing a room

        /// <summary>
        /// Sentinel meaning no order has been assigned; it is the default for SortOrderIndex here
        /// and for RoomIndex in RoomDataRow.
        /// </summary>
        public static readonly int UNASSIGNEDINDEX = 100000;
        public Q42.HueApi.Models.Groups.Group Room { get; internal set; }
        public String isOnString
        {
            // Reports selection, not the lamp's power: the result is "True" exactly when selected
            // is true.
            get
            {
                if (!selected)
                {
                    return "False";
                }
                else
                {
                    return "True";
                }
            }
        }

        public string ArcheType { get; internal set; } = "";

        public string modelID = "";
        public string defaultColorCommand = "{ \"transitiontime\":5, \"on\":true, \"bri\":250, \"ct\":369}";

        public int SortOrderIndex = UNASSIGNEDINDEX;

        public override bool Equals(object @object)
        {
            bool isEqual = false;

            // The exact type check means an instance of a subclass never equals a plain
            // BulbDataRow, even when the indexes match.
            if (@object == null || @object.GetType() != this.GetType())
            {
                isEqual = false;
            }
            else
            {
                BulbDataRow myObject = (BulbDataRow)@object;

                bool boolIndexesEqual = false;

                if (this.index.Equals(myObject.index))
                {
                    boolIndexesEqual = true;
                }

                if (boolIndexesEqual)
                {
                    isEqual = true;
                }
            }

            return isEqual;
        }

        public override int GetHashCode()
        {
            // Hashing only index keeps equal rows in the same hash bucket, as Equals requires.
            int hash = this.index.GetHashCode();
            return hash;
        }

        public virtual void toggle()
        {
            selected = !selected;
        }
    }
}
