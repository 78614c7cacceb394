/*
 * An editor-facing node holding a single Min value, written to user preferences under VariableName
 * whenever it changes, plus a free-form CustomData dictionary.
 */
using System;
using System.Collections.Generic;
using Carbon.Nodes.Analyse;
using Carbon.Nodes.AppControls;
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Interfaces;
using Carbon.Nodes.Nodes.AppControls;
using Carbon.Nodes.Nodes.AppControls.Events;
using Carbon.Nodes.Nodes.Interfaces;
using Carbon.Nodes.Time;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.Services;

namespace Carbon.Nodes.Nodes.AppControls
{
    public class NodeUserRangeSlider : BaseNodePrefs, ICustomData
    {
        float min = 1;


        bool saveToUserPrefs = true;

        public NodeUserRangeSlider()
        {
            PublicVariable = true;
        }

        [PropEditor]
        public float Min
        {
            get { return min; }
            set
            {
                // Equal values return early, so setting the same number again causes no preference
                // write. With SaveToUserPrefs off the value stays in memory only.
                if (min == value) return;
                min = value;

                if (saveToUserPrefs) Editor().putFloat(VariableName, min).commit();
            }
        }

        


        [PropEditor]
        public bool SaveToUserPrefs { get { return saveToUserPrefs; } set { saveToUserPrefs = value; } }


        Dictionary<string , object> data = new Dictionary<string, object>();
        [PropEditor]
        public Dictionary<string , Object>  CustomData { get { return data; } set
            {
                // Only a different dictionary instance replaces the current one.
                if(data == value) { return; }
                data = value;
            }
        }

    }
}
