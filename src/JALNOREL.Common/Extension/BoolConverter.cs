/*
 * Reads true/false, 1/0 and their text forms as bool. Each token's value is turned into text and
 * lowercased, so "TRUE", "1" and 1 all give true.
 */
using System;
using Newtonsoft.Json;

namespace JALNOREL.Common.Extension
{
    /// <summary>
    /// true/false, 1/0 ve bunların metin hallerini bool olarak okur
    /// </summary>
    public class BoolConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(bool);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // A null token becomes an empty string and falls through to the exception. So does
            // "yes" or 2.
            switch (Convert.ToString(reader.Value).ToLowerInvariant())
            {
                case "true":
                case "1":
                    return true;
                case "false":
                case "0":
                    return false;
            }
            throw new JsonSerializationException("Geçersiz bool değeri: " + reader.Value);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // The cast expects a boxed bool, the only type CanConvert accepts.
            writer.WriteValue((bool)value);
        }
    }
}
