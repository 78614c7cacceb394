using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Q42.HueApi.Models.Groups;

namespace MelnoVex.LibPortable.LightCommands.System.Model
{
    /// <summary>
    /// Group as returned by the Hue bridge JSON; Id has no JSON name, so its member name is used.
    /// </summary>
    [DataContract]
    public class HueGroup
    {

        [DataMember]
        public string Id { get; set; }

        /// <summary>
        /// The name of the group.
        /// </summary>
        [DataMember(Name="name")]
        public string Name { get; set; }
    
        /// <summary>
        /// The type of group.
        /// </summary>
        [JsonConverter(typeof(StringNullableEnumConverter))]
        [DataMember(Name="type")]
        public GroupType? Type { get; set; }

        /// <summary>
        /// The room type, returns null for Zones
        /// </summary>
        [JsonConverter(typeof(StringNullableEnumConverter))]
        [DataMember(Name = "class")]
        public RoomClass? Class { get; set; }
    
        /// <summary>
        /// The identifier of the connected bridge model, not the Philips Hue model
        /// </summary>
        [DataMember(Name="modelid")]
        public string ModelId { get; set; }
        
        /// <summary>
        /// The indexes of the lights which are connected to the Hue.
        /// </summary>
        [DataMember(Name="lights")]
        public List<string> Lights { get; set; }

        /// <summary>
        /// State of the group
        /// </summary>
        [DataMember(Name="state")]
        public GroupState State { get; set; }
    }

    /// <summary>
    /// Both flags are nullable, so a missing field stays null instead of reading as false.
    /// </summary>
    [DataContract]
    public class GroupState
    {
        /// <summary>
        /// Indicates if any of the lights from the group is on. This can be used if you have set seperate light states.
        /// </summary>
        [DataMember(Name = "any_on")] 
        public bool? AnyOn { get; set; }

        /// <summary>
        /// Indicates if all of the lights from the group are on. This can be used if you have set seperate light states.
        /// </summary>
        [DataMember(Name = "all_on")]
        public bool? AllOn { get; set; }
    }

    /// <summary>
    /// Turns an unknown or unparsable enum string into null instead of an exception, so groups with
    /// a type or class not in the enum still deserialise.
    /// </summary>
    public class StringNullableEnumConverter : Newtonsoft.Json.Converters.StringEnumConverter
    {
        public override object ReadJson(Newtonsoft.Json.JsonReader reader, Type objectType, object existingValue,
            Newtonsoft.Json.JsonSerializer serializer)
        {
            try
            {
                return base.ReadJson(reader, objectType, existingValue, serializer);
            }
            catch (Newtonsoft.Json.JsonSerializationException)
            {
                // Only serialization errors are swallowed; other reader exceptions still
                // propagate.
                return null;
            }
        }
        
    }
    
}
