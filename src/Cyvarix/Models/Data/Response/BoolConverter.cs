/*
 * Converts JSON flags to bool or bool?, accepting true/false or numbers, and writes every non-null
 * bool as 1 or 0.
 */
using System;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data.Response
{
	/// <summary>
	/// Reads the server's flags, sent as 0/1 or as true/false, and writes them back as 0/1.
	/// </summary>
	public class BoolConverter : JsonConverter
	{
		public override bool CanConvert(Type objectType)
		{
			return objectType == typeof(bool) || objectType == typeof(bool?);
		}

		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			switch (reader.TokenType)
			{
			case JsonToken.Null:
				// A JSON null yields null only for bool?; a plain bool gets false.
				return objectType == typeof(bool?) ? (object)null : false;
			case JsonToken.Boolean:
				return (bool)reader.Value;
			default:
				// For numeric tokens, 0 gives false and 1 or 2 give true. A numeric string such as
				// "1" also works through Convert.ToInt64.
				return Convert.ToInt64(reader.Value) != 0;
			}
		}

		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
			if (value == null)
			{
				writer.WriteNull();
				return;
			}
			writer.WriteValue((bool)value ? 1 : 0);
		}
	}
}
