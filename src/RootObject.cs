/*
 * Shapes the web service's JSON reply: a success flag, a payload, a message and an error list,
 * plus pagination details. Property names match the JSON keys exactly.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Barcode_Printer
{
    public class RootObject<T> where T : class
    {
        public bool isSuccessful { get; set; }
        public Values<T> values { get; set; }
        public string message { get; set; }
        public List<object> errors { get; set; }
    }

    public class Meta
    {
        public Pagination pagination { get; set; }
    }

    public class Pagination
    {
        public int total { get; set; }
        public int count { get; set; }
        public int per_page { get; set; }
        public int current_page { get; set; }
        public int total_pages { get; set; }

        /// <summary>
        /// Ignored both when reading and when writing JSON.
        /// </summary>
        [JsonIgnore]
        public List<string> links { get; set; }
    }
}
