/*
 * Describes branch records from the point-of-sale service, along with the Newtonsoft.Json settings
 * and converter used with them. BranchJsonRoot is the response envelope, and its values array
 * holds branches, each of which may nest further branches under details.data. ParseStringConverter
 * reads numeric ids that arrive as strings and writes them back as strings. Converter.Settings
 * turns off automatic date parsing and reads ISO dates without an offset as UTC.
 */
using System;
using System.Globalization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Barcode_Printer.Models.Program.Branch
{
    /// <summary>
    /// Envelope holding a success flag, message and errors around an array of branches.
    /// </summary>
    public class BranchJsonRoot
    {
        [JsonProperty("isSuccessful")]
        public bool IsSuccessful { get; set; }

        [JsonProperty("values")]
        public BranchJsonModel[] Values { get; set; }

        [JsonProperty("message")]
        public string Message { get; set; }

        [JsonProperty("errors")]
        public object[] Errors { get; set; }
    }

    /// <summary>
    /// Nested under a branch's details key. Each entry has the full branch shape, so nesting can
    /// repeat.
    /// </summary>
    public class Details
    {
        [JsonProperty("data")]
        public BranchJsonModel[] Data { get; set; }
    }

    public class BranchJsonModel
    {
        [JsonProperty("id")]
        public long Id { get; set; }

        [JsonProperty("code")]
        public string Code { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("address")]
        public object Address { get; set; }

        [JsonProperty("contact")]
        public object Contact { get; set; }

        [JsonProperty("business_name")]
        public string BusinessName { get; set; }

        [JsonProperty("created_by")]
        public EdBy CreatedBy { get; set; }

        [JsonProperty("modified_by")]
        public EdBy ModifiedBy { get; set; }

        [JsonProperty("deleted_at")]
        public object DeletedAt { get; set; }

        [JsonProperty("created_at")]
        public DateTimeOffset CreatedAt { get; set; }

        [JsonProperty("updated_at")]
        public DateTimeOffset UpdatedAt { get; set; }

        /// <summary>
        /// NullValueHandling.Ignore skips a JSON null for details, leaving Details null.
        /// </summary>
        [JsonProperty("details", NullValueHandling = NullValueHandling.Ignore)]
        public Details Details { get; set; }
    }

    public class EdBy
    {
        /// <summary>
        /// The id arrives as a string of digits, for example "42" becomes 42; the converter throws
        /// for anything that does not parse as a long.
        /// </summary>
        [JsonProperty("id")]
        [JsonConverter(typeof(ParseStringConverter))]
        public long Id { get; set; }

        [JsonProperty("link")]
        public Uri Link { get; set; }
    }

    public class Welcome
    {
        public static Welcome FromJson(string json) => JsonConvert.DeserializeObject<Welcome>(json);
    }

    public static class Serialize
    {
        public static string ToJson(this Welcome self) => JsonConvert.SerializeObject(self, Barcode_Printer.Models.Program.Branch.Converter.Settings);
    }

    internal static class Converter
    {
        /// <summary>
        /// MetadataPropertyHandling.Ignore treats keys such as $id and $type as ordinary data.
        /// DateParseHandling.None leaves date-like strings as strings until a typed property asks
        /// for a date, and there IsoDateTimeConverter reads values without an offset as UTC.
        /// </summary>
        public static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            MetadataPropertyHandling = MetadataPropertyHandling.Ignore,
            DateParseHandling = DateParseHandling.None,
            Converters =
            {
                new IsoDateTimeConverter { DateTimeStyles = DateTimeStyles.AssumeUniversal }
            },
        };
    }

    internal class ParseStringConverter : JsonConverter
    {
        public override bool CanConvert(Type t) => t == typeof(long) || t == typeof(long?);

        /// <summary>
        /// A JSON null returns null. Otherwise the token is read as a string and must parse as a
        /// 64-bit integer: "17" gives 17, while "abc" or a value beyond the Int64 range throws.
        /// </summary>
        public override object ReadJson(JsonReader reader, Type t, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) return null;
            var value = serializer.Deserialize<string>(reader);
            long l;
            if (Int64.TryParse(value, out l))
            {
                return l;
            }
            throw new Exception("Cannot unmarshal type long");
        }

        /// <summary>
        /// Writes the long as a JSON string, so 17 round-trips as "17", matching what ReadJson
        /// expects.
        /// </summary>
        public override void WriteJson(JsonWriter writer, object untypedValue, JsonSerializer serializer)
        {
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }
            var value = (long)untypedValue;
            serializer.Serialize(writer, value.ToString());
            return;
        }

        public static readonly ParseStringConverter Singleton = new ParseStringConverter();
    }
}
