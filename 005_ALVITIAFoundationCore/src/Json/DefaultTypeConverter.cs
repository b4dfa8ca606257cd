using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ALVITIA.Foundation
{
	/// <summary>
	/// Reads a property that must always have a value: a JSON null, or a value that cannot be read
	/// as the property's type (such as an unknown enum name), gives the default value given to the
	/// attribute, or else the type's default.
	/// </summary>
	public class DefaultTypeConverter : JsonConverter
	{
		private readonly object _defaultValue;
		private readonly bool _hasDefaultValue;

		public DefaultTypeConverter()
		{
		}

		public DefaultTypeConverter(object defaultValue)
		{
			_defaultValue = defaultValue;
			_hasDefaultValue = true;
		}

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
				return GetDefault(objectType);
			}

			try
			{
				return token.ToObject(objectType, serializer);
			}
			catch (Exception ex) when (ex is JsonException || ex is FormatException || ex is InvalidCastException || ex is ArgumentException || ex is OverflowException)
			{
				return GetDefault(objectType);
			}
		}

		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
			throw new NotSupportedException();
		}

		private object GetDefault(Type objectType)
		{
			if (_hasDefaultValue)
			{
				return _defaultValue;
			}

			return objectType.IsValueType ? Activator.CreateInstance(objectType) : null;
		}
	}
}
