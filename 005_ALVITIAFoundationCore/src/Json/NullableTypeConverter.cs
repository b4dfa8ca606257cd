using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ALVITIA.Foundation
{
	/// <summary>
	/// Reads a property that may be null or malformed: a JSON null, or a value that cannot be read
	/// as the property's type, gives null instead of failing the whole message.
	/// </summary>
	public class NullableTypeConverter : JsonConverter
	{
		public override bool CanWrite => false;

		public override bool CanConvert(Type objectType)
		{
			return true;
		}

		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			// The whole token is read first, so a failed conversion leaves the reader after it.
			var token = JToken.Load(reader);
			if (token.Type == JTokenType.Null || token.Type == JTokenType.Undefined)
			{
				return null;
			}

			try
			{
				return token.ToObject(objectType, serializer);
			}
			catch (Exception ex) when (ex is JsonException || ex is FormatException || ex is InvalidCastException || ex is ArgumentException || ex is OverflowException)
			{
				return null;
			}
		}

		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
			throw new NotSupportedException();
		}
	}
}
