/*
 * Binds one product from the point-of-sale service. This includes its links to supplier, category
 * and brand and its nested units, barcodes, prices, branches, locations, inventory summaries and
 * taxes. Where a property name differs from the JSON key, the JsonProperty attribute decides the
 * binding.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Barcode_Printer.JsonEntities
{
    public class ProductJson
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("stock_no")]
        public string Stock_No { get; set; }

        /// <summary>
        /// Bound to the key Supplier_Sku as written. Newtonsoft falls back to a case-insensitive
        /// match, so a supplier_sku key also binds.
        /// </summary>
        [JsonProperty("Supplier_Sku")]
        public string supplier_sku { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("chinese_name")]
        public string Chinese_Name { get; set; }

        [JsonProperty("senior")]
        public int Senior { get; set; }

        [JsonProperty("status")]
        public int Status { get; set; }

        [JsonProperty("memo")]
        public string Memo { get; set; }


        // Links

        [JsonProperty("created_from")]
        public LinkTo Created_From { get; set; }

        [JsonProperty("created_by")]
        public LinkTo Created_by { get; set; }

        [JsonProperty("modified_by")]
        public LinkTo Modified_by { get; set; }

        [JsonProperty("supplier")]
        public LinkTo Supplier { get; set; }

        [JsonProperty("category")]
        public LinkTo Category { get; set; }

        [JsonProperty("brand")]
        public LinkTo Brand { get; set; }

        //List

        [JsonProperty("units")]
        public Units Units { get; set; }

        [JsonProperty("barcodes")]
        public Barcodes Barcodes { get; set; }

        [JsonProperty("prices")]
        public Prices Prices { get; set; }

        [JsonProperty("branches")]
        public Branches Branches { get; set; }

        [JsonProperty("locations")]
        public Locations Locations { get; set; }

        /// <summary>
        /// The summaries key is bound to a property named Inventories, so a search of the JSON for
        /// an inventories key finds nothing.
        /// </summary>
        [JsonProperty("summaries")]
        public Inventories Inventories { get; set; }

        [JsonProperty("taxes")]
        public Taxes Taxes { get; set; }


        [JsonProperty("deleted_at")]
        public object DeletedAt { get; set; }

        /// <summary>
        /// Timestamps are typed as object, so they hold whatever Newtonsoft produces for the token
        /// rather than a fixed date type.
        /// </summary>
        [JsonProperty("created_at")]
        public object CreatedAt { get; set; }

        [JsonProperty("updated_at")]
        public object UpdatedAt { get; set; }

        /// <summary>
        /// The latest_purchase_date key maps to a list of ReceivedDate entries, not a single date.
        /// </summary>
        [JsonProperty("latest_purchase_date")]
        public List<ReceivedDate> ReceivedDates { get; set; }

        /// <summary>
        /// A plain string kept alongside the full barcodes collection.
        /// </summary>
        [JsonProperty("default_barcode")]
        public string DefaultBarcode { get; set; }
    }
}
