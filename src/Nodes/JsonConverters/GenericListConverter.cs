/*
 * Json.NET converter that reads a JSON object into a Dictionary<string, object> and deserializes
 * each property value with the serializer's default handling. It only reads and never writes.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Nodes.JsonConverters {
	using System;
	using System.Collections.Generic;
	using Newtonsoft.Json;
	public class GenericListConverter: JsonConverter
	{


		public GenericListConverter() : base()
		{
		}
		public override bool CanConvert(Type objectType)
		{
			return objectType == typeof(Dictionary<string, object>);
		}

		public override bool CanWrite
		{
			get { return false; }
		}

		/// <summary>
		/// Expects the reader on StartObject. The first Read moves to the first property name, and
		/// the Read after each value moves to the next name or to EndObject, which ends the loop. A
		/// repeated property name makes Add throw.
		/// </summary>
		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			var dict = new Dictionary<string, object>();

			reader.Read();
			while (reader.TokenType == JsonToken.PropertyName)
			{
				string propertyName = reader.Value as string;
				reader.Read();
				Console.WriteLine("JsonPropertyName:" + propertyName);
				Console.WriteLine("JsonPropertyName:" + objectType);
				object value;
				value = serializer.Deserialize(reader);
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
