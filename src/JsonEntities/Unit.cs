/*
 * Plain models that Newtonsoft.Json fills from the back-office service's per-product responses:
 * units, barcodes, branch prices, branch status, stock limits, inventory, taxes and the latest
 * purchase date. Each plural class wraps its items in a lowercase "data" property, so it binds to
 * a JSON object whose "data" key holds an array. Most quantities, sizes and prices are kept as
 * strings, so callers must parse them and handle blanks themselves.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Barcode_Printer.JsonEntities
{
    public class Unit
    {
        [JsonProperty("qty")]
        public string Qty { get; set; }
        [JsonProperty("length")]
        public string Length { get; set; }
        [JsonProperty("width")]
        public string Width { get; set; }
        [JsonProperty("height")]
        public string Height { get; set; }
        [JsonProperty("weight")]
        public string Weight { get; set; }
        /// <summary>
        /// The JSON key is capitalised, unlike its neighbours. Being int?, it stays null when the
        /// key is absent or null instead of defaulting to 0.
        /// </summary>
        [JsonProperty("Default")]
        public int? Default { get; set; }

        [JsonProperty("uom")]
        public LinkTo UOM { get; set; }
    }
    public class Units
    {
        public List<Unit> data { get; set; }
    }
    public class Barcode
    {
        [JsonProperty("code")]
        public string Code { get; set; }

        [JsonProperty("memo")]
        public string Memo { get; set; }
        [JsonProperty("uom")]
        public LinkTo UOM { get; set; }
    }
    public class Barcodes
    {
        public List<Barcode> data { get; set; }
    }
    public class Price
    {
        [JsonProperty("purchase_price")]
        public string Purchase_Price { get; set; }
        /// <summary>
        /// The property name is lowercase here, but the attribute still maps it to "selling_price".
        /// </summary>
        [JsonProperty("selling_price")]
        public string selling_price { get; set; }
        [JsonProperty("wholesale_price")]
        public string Wholesale_Price { get; set; }
        [JsonProperty("price_a")]
        public string Price_a { get; set; }
        [JsonProperty("price_b")]
        public string Price_b { get; set; }
        [JsonProperty("price_c")]
        public string Price_c { get; set; }
        [JsonProperty("price_d")]
        public string Price_d { get; set; }
        /// <summary>
        /// When no exact match exists, Newtonsoft falls back to a case-insensitive key match, so a
        /// lowercase "price_e" key would still bind.
        /// </summary>
        [JsonProperty("Price_e")]
        public string Price_e { get; set; }
        /// <summary>
        /// Non-nullable, so a missing key leaves 0, while a JSON null fails deserialization.
        /// </summary>
        [JsonProperty("editable")]
        public int Editable { get; set; }
        [JsonProperty("branch")]
        public LinkTo Branch { get; set; }
    }
    public class Prices
    {
        public List<Price> data { get; set; }
    }
    public class BranchStatus
    {
        [JsonProperty("status")]
        public int Status { get; set; }
        [JsonProperty("branch")]
        public LinkTo Branch { get; set; }
    }
    public class Branches
    {
        public List<BranchStatus> data { get; set; }
    }
    public class Location
    {
        [JsonProperty("min")]
        public string Min { get; set; }
        [JsonProperty("max")]
        public string Max { get; set; }
        [JsonProperty("branch")]
        public LinkTo Branch { get; set; }
    }
    public class Locations
    {
        public List<Location> data { get; set; }
    }
    public class Inventory
    {
        [JsonProperty("reserved_qty")]
        public string Reserved_Qty { get; set; }
        [JsonProperty("requested_qty")]
        public string Requested_Qty { get; set; }
        [JsonProperty("qty")]
        public string Qty { get; set; }
        [JsonProperty("branch")]
        public LinkTo Branch { get; set; }
    }
    public class Inventories
    {
        public List<Inventory> data { get; set; }
    }
    public class Tax
    {
        [JsonProperty("id")]
        public int Id { get; set; }
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("percentage")]
        public string Percentage { get; set; }
        [JsonProperty("is_inclusive")]
        public string Is_Inclusive { get; set; }
    }
    public class Taxes
    {
        public List<Tax> data { get; set; }
    }

    /// <summary>
    /// Unlike the other models, the branch here is a plain numeric id, not a LinkTo. The date stays
    /// a raw string and can be reshaped with DataConverter.toDateFormat.
    /// </summary>
    public class ReceivedDate
    {
        [JsonProperty("branch")]
        public long Branch { get; set; }
        [JsonProperty("latest_purchase_date")]
        public string Received_Date { get; set; }
    }
}
