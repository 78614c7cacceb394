// Stands in for the Q42.HueApi library: groups (rooms, light groups, entertainment areas) as the
// bridge's /groups call describes them.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Q42.HueApi.Models.Groups
{
    public class Group
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public List<string> Lights { get; set; } = new List<string>();
        public GroupType? Type { get; set; }
        public GroupState State { get; set; }
        public Dictionary<string, LightLocation> Locations { get; set; }
        public Stream Stream { get; set; }

        internal static Group FromJson(string id, JObject json)
        {
            GroupType type;
            var group = new Group
            {
                Id = id,
                Name = (string)json["name"],
                Lights = json["lights"]?.Select(l => (string)l).ToList() ?? new List<string>(),
                Type = Enum.TryParse((string)json["type"], true, out type) ? type : (GroupType?)null,
                State = new GroupState { AnyOn = (bool?)json["state"]?["any_on"], AllOn = (bool?)json["state"]?["all_on"] }
            };
            if (json["locations"] is JObject locations)
            {
                group.Locations = locations.Properties().ToDictionary(p => p.Name, p => new LightLocation
                {
                    X = (double)p.Value[0],
                    Y = (double)p.Value[1],
                    Z = (double)p.Value[2]
                });
            }
            if (json["stream"] is JObject stream)
            {
                group.Stream = new Stream { Active = (bool?)stream["active"] ?? false };
            }
            return group;
        }
    }

    public class GroupState
    {
        public bool? AnyOn { get; set; }
        public bool? AllOn { get; set; }
    }

    public enum GroupType
    {
        LightGroup,
        Room,
        Entertainment
    }

    /// <summary>
    /// The room kind; the app reads none of its values, so unknown kinds deserialise to null.
    /// </summary>
    public enum RoomClass
    {
    }

    /// <summary>
    /// Position of a light in an entertainment area, each axis -1..1.
    /// </summary>
    public class LightLocation
    {
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }
    }

    public class Stream
    {
        public bool Active { get; set; }
    }
}
