/*
 * Gives a flat binding for a branch, with lowercase properties that Newtonsoft.Json matches to
 * JSON keys without regard to case. Nested classes describe the child branches listed under
 * details.data.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Barcode_Printer.JsonEntities
{
    public class BranchJson
    {
        public long id { get; set; }
        public string code { get; set; }
        public string name { get; set; }
        public string address { get; set; }
        public string contact { get; set; }
        [JsonProperty("business_name")]
        public string businessname { get; set; }

        [JsonProperty("created_by")]
        public LinkTo created_by { get; set; }

        [JsonProperty("modified_by")]
        public LinkTo modified_by { get; set; }

        [JsonProperty("details")]
        public detail details { get; set; }

        [JsonProperty("deleted_at")]
        public object DeletedAt { get; set; }

        /// <summary>
        /// Child branches listed under details.data.
        /// </summary>
        public class detail
        {
            public List<branchdetail> data { get; set; }
        }

        /// <summary>
        /// Each child uses its own smaller shape, with an int id and no further details, so nesting
        /// stops at one level here.
        /// </summary>
        public class branchdetail
        {
            public int id { get; set; }
            public string code { get; set; }
            public string name { get; set; }
            public string address { get; set; }
            public string contact { get; set; }
            public string business_name { get; set; }

            [JsonProperty("created_by")]
            public LinkTo created_by { get; set; }

            [JsonProperty("modified_by")]
            public LinkTo modified_by { get; set; }
        }
    }
}
