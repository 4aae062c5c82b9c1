/*
 * The values part of the web service's reply: the list of items and their paging details; and a
 * link to another record, which the service gives as an object holding its id.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Barcode_Printer
{
    public class Values<T> where T : class
    {
        public List<T> data { get; set; }
        public Meta meta { get; set; }
    }

    public class LinkTo
    {
        [JsonProperty("id")]
        public long? _id { get; set; }
    }
}
