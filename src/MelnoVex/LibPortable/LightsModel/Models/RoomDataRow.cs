/*
 * Plain data row for a room: a name defaulting to "Lights", the ids of its lights, and a RoomIndex
 * that starts at the unassigned sentinel 100000.
 */
using System;
using System.Collections.Generic;
using Q42.HueApi.Models.Groups;
using MelnoVex.LibPortable.LightsModel.Events;
using MelnoVex.LibPortable.Util;

namespace MelnoVex.LibPortable.LightsModel.Models
{
    public class RoomDataRow
    {
        public String Name = "Lights" ;
        public RoomClass? Class { get; internal set; }
        public GroupType Type { get; set; }
        public List<string> Lights = new List<string>();
        public int RoomIndex = BulbDataRow.UNASSIGNEDINDEX;
    }
}
