/*
 * Json.NET reader for Dictionary<string, object> that turns integer values into int instead of
 * Json.NET's default long. All other values are left to the serializer.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Nodes.JsonConverters {
	using System;
	using System.Collections.Generic;
	using Newtonsoft.Json;
	public class Int32Converter: JsonConverter
	{



		public override bool CanConvert(Type objectType)
		{
			return objectType == typeof(Dictionary<string, object>);
		}

		public override bool CanWrite
		{
			get { return false; }
		}

		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			var dict = new Dictionary<string, object>();

			reader.Read();
			// Walks the object the same way as GenericListConverter and stops at EndObject.
			while (reader.TokenType == JsonToken.PropertyName)
			{
				string propertyName = reader.Value as string;
				reader.Read();

				object value;
				// Convert.ToInt32 throws OverflowException for an integer outside the int range,
				// such as 3000000000.
				if(reader.TokenType == JsonToken.Integer)
				{
					value = Convert.ToInt32(reader.Value);
				} else{
					
					value = serializer.Deserialize(reader);
				}

				dict.Add(propertyName, value);

				reader.Read();

			}
			return dict;
		}

		public override void WriteJson(JsonWriter writer, object value,JsonSerializer serializer)
		{
			throw new NotSupportedException(); // won't be called because CanWrite returns false
		}
	}
}
