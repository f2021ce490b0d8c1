using System;
using System.Globalization;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data.Response
{
	/// <summary>
	/// Reads the server's times: UTC "YYYY-MM-DD HH:mm" strings, or Unixtime seconds where a field is
	/// given as a number. Writes them back as UTC "YYYY-MM-DD HH:mm".
	/// </summary>
	public class DateTimeConverter : JsonConverter
	{
		private const string Format = "yyyy-MM-dd HH:mm";

		public override bool CanConvert(Type objectType)
		{
			return objectType == typeof(DateTime) || objectType == typeof(DateTime?);
		}

		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			switch (reader.TokenType)
			{
			case JsonToken.Null:
				return objectType == typeof(DateTime?) ? (object)null : DateTime.MinValue;
			case JsonToken.Integer:
				return DateTimeOffset.FromUnixTimeSeconds(Convert.ToInt64(reader.Value)).UtcDateTime;
			case JsonToken.Date:
				return DateTime.SpecifyKind((DateTime)reader.Value, DateTimeKind.Utc);
			default:
				return DateTime.ParseExact((string)reader.Value, Format, CultureInfo.InvariantCulture,
					DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal);
			}
		}

		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
			if (value == null)
			{
				writer.WriteNull();
				return;
			}
			writer.WriteValue(((DateTime)value).ToString(Format, CultureInfo.InvariantCulture));
		}
	}
}
