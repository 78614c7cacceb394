/*
 * Simulates a light system of nine virtual bulbs laid out on a 3 by 3 grid, with ids 0 to 8 and
 * coordinates from -1 to 1. The constructor fills three parallel lists once: integer ids, string
 * ids and positioned bulbs. Every later call reads those lists. Random selection draws from the
 * string ids, and position ordering sorts the positioned bulbs and maps them back to ids. Commands
 * are gated only by Enabled, and no per-bulb state is kept.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.LightCommands.System;
using MelnoVex.LibPortable.ListUtils;
using System.Threading.Tasks;
using LibPortable_v2.LightCommands.Enums;

namespace MelnoVex.LibPortable.LightCommands.SystemVirtualBulbs
{
    public class SystemVirtualBulbs : ILightSystemInterface
    {
        public bool Enabled {get; set;} = true;

        /// <summary>
        /// Must equal the number of entries in activeLightsString, because RandomUniqueLight uses
        /// it as the exclusive upper bound for indexing that list.
        /// </summary>
        private int bulbCount = 9;

        private List<int> activeLights = new List<int>();
        private List<string> activeLightsString = new List<string>();

        public class VirtualBulbXY
        {
            public string Id = "";
            public float X = 0;
            public float Y = 0;
            public float Z = 0;
            /// <summary>
            /// Id is the decimal string of count, so it matches the string ids kept by
            /// SystemVirtualBulbs.
            /// </summary>
            public VirtualBulbXY(int count, float posX, float posY)
            {
                Id = count+"";
                X = posX;
                Y = posY;
            }
        }

        private List<VirtualBulbXY> activeVirtualBulbXY = new List<VirtualBulbXY>();

        private Random randomGenerator = new Random();

        public SystemVirtualBulbs()
        {
            float posX = -1;
            float posY = 1;
            // Fills the grid row by row from the top: ids 0,1,2 at Y=1, then 3,4,5 at Y=0, then
            // 6,7,8 at Y=-1, each row at X = -1, 0, 1. After a row's third bulb X reaches 2, which
            // exceeds 1.1, so it wraps back to -1.
            for (int count = 0; count < 3; count++)
            {
                for (int count2 = 0; count2 < 3; count2++)
                {
                    int idCount = ((count * 3) + count2);
                    activeLights.Add(idCount);
                    activeLightsString.Add(idCount+"");
                    activeVirtualBulbXY.Add(new VirtualBulbXY(idCount, posX, posY));
                    posX += 1f;
                    if(posX > 1.1f)
                    {
                        posX = -1f;
                    }
                }
                posY -= 1f;
            }
        }

        public async Task ExecuteLightCmd(LightCmd cmd)
        {
            // Returns at once when disabled; otherwise it only awaits a zero-length delay.
            if(!Enabled)
                return;

            await Task.Delay(0);
        }

        public List<string> RandomizedSelectedLightsIdentifiers()
        {
            // Passes a new copy of the id list, so activeLightsString itself is not what
            // ListUtil.Randomize receives.
            return ListUtil.Randomize<string>(new List<string>(activeLightsString));
        }

        public string RandomUniqueLight(string oldLight)
        {
            var response = oldLight;
            int randomCount = 0;

            // Redraws until the pick differs from oldLight. With nine distinct ids this takes 9/8
            // draws on average when oldLight is in the list, and exactly one draw when it is not.
            while (response == oldLight)
            {
                randomCount = randomGenerator.Next(bulbCount);
                response = activeLightsString[randomCount];
            }
            return response;
        }

        public void resetOnOffMap()
        {
        }

        public List<string> SelectedLightsIdentifiers()
        {
            // Returns the internal list instance itself, so a caller's changes show up in later
            // calls and in RandomUniqueLight.
            return activeLightsString;
        }

        public List<string> PositionOrderedLightsList(LibPortable_v2.LightCommands.Enums.LightsPositionTypes lightsPositionMode)
        {
            List<string> response;

            switch (lightsPositionMode)
            {
                case LibPortable_v2.LightCommands.Enums.LightsPositionTypes.LeftToRight:
                    // Top row first, each row left to right: 0,1,2,3,4,5,6,7,8.
                    var tempLightsListLeftToRight = activeVirtualBulbXY.OrderByDescending(o=>o.Y).ThenBy(o=>o.X).ToList();
                    response = ToIndexList(tempLightsListLeftToRight);
                    break;
                case LibPortable_v2.LightCommands.Enums.LightsPositionTypes.RightToLeft:
                    // Bottom row first, each row right to left: 8,7,6,5,4,3,2,1,0.
                    var tempLightsListRightToLeft = activeVirtualBulbXY.OrderBy(o=>o.Y).ThenByDescending(o=>o.X).ToList();
                    response = ToIndexList(tempLightsListRightToLeft);
                    break;
                case LibPortable_v2.LightCommands.Enums.LightsPositionTypes.Ripple:
                    // Sorts by the grid distance |X|+|Y| from the centre, giving 4, then 1,3,5,7,
                    // then the corners 0,2,6,8; OrderBy is stable, so ties keep creation order.
                    var tempLightsList = activeVirtualBulbXY.OrderBy(o=>Math.Abs(o.X)+Math.Abs(o.Y)).ToList();
                    response = ToIndexList(tempLightsList);
                    break;
                default:
                    // Any other mode returns the internal id list itself, in creation order.
                    response = activeLightsString;
                    break;
            }
            
            return response;
        }

        private List<string> ToIndexList(List<VirtualBulbXY> orderedList)
        {
            var simpleIndexList = new List<string>();
            for (int count = 0; count < orderedList.Count; count++)
            {
                var vBulb = orderedList[count];
                simpleIndexList.Add(vBulb.Id+"");
            }
            return simpleIndexList;
        }

        public void SystemStart()
        {
        }

        public void SystemStop()
        {
            Dlog.s("SystemVirtualBulbs SystemStop()");
        }
    }
}
