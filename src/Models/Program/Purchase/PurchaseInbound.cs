/*
 * Shapes that Newtonsoft.Json fills from a purchase receipt returned by the point-of-sale service.
 * A receipt has a header with its sheet number, linked supplier, location and users, coded status
 * fields, dates and amounts, plus a nested details.data list of received product lines. Each
 * JsonProperty attribute names the snake_case key it binds, so the C# names can change freely but
 * the attribute strings must match the service. Amounts, quantities and discounts are kept as
 * strings, so any arithmetic must parse them first.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Barcode_Printer.Models.Program.Purchase
{
    /// <summary>
    /// One purchase receipt header; any field missing from the payload keeps its default value
    /// after deserialization.
    /// </summary>
    public class PurchaseInboundJson
    {
        [JsonProperty("id")]
        public long Id { get; set; }

        [JsonProperty("sheet_number")]
        public string SheetNumber { get; set; }

        [JsonProperty("created_from")]
        public LinkTo CreatedFrom { get; set; }

        [JsonProperty("created_by")]
        public LinkTo CreatedBy { get; set; }

        [JsonProperty("modified_by")]
        public LinkTo ModifiedBy { get; set; }

        [JsonProperty("audited_by")]
        public LinkTo AuditedBy { get; set; }

        [JsonProperty("for_location")]
        public LinkTo ForLocation { get; set; }

        [JsonProperty("supplier")]
        public LinkTo Supplier { get; set; }

        /// <summary>
        /// Coded fields arrive as a value and label pair and are bound to JsonValue.
        /// </summary>
        [JsonProperty("payment_method")]
        public JsonValue PaymentMethod { get; set; }

        [JsonProperty("term")]
        public long Term { get; set; }

        [JsonProperty("dr_no")]
        public string DrNo { get; set; }

        [JsonProperty("supplier_invoice_no")]
        public string SupplierInvoiceNo { get; set; }

        [JsonProperty("supplier_box_count")]
        public string SupplierBoxCount { get; set; }

        /// <summary>
        /// Each date is a nested object of date, timezone_type and timezone, which is why the
        /// transaction, created and updated dates reuse the AuditedDate shape.
        /// </summary>
        [JsonProperty("audited_date")]
        public AuditedDate AuditedDate { get; set; }

        [JsonProperty("transaction_date")]
        public AuditedDate TransactionDate { get; set; }

        [JsonProperty("transaction_type")]
        public JsonValue TransactionType { get; set; }

        [JsonProperty("approval_status")]
        public JsonValue ApprovalStatus { get; set; }

        [JsonProperty("total_amount")]
        public string TotalAmount { get; set; }

        [JsonProperty("remarks")]
        public string Remarks { get; set; }

        /// <summary>
        /// Typed as object, so whatever token the service sends here, including null, is kept
        /// without a fixed conversion.
        /// </summary>
        [JsonProperty("deleted_at")]
        public object DeletedAt { get; set; }

        [JsonProperty("created_at")]
        public AuditedDate CreatedAt { get; set; }

        [JsonProperty("updated_at")]
        public AuditedDate UpdatedAt { get; set; }

        [JsonProperty("remaining_amount")]
        public string RemainingAmount { get; set; }

        [JsonProperty("transactionable_id")]
        public object TransactionableId { get; set; }

        [JsonProperty("transactionable_type")]
        public object TransactionableType { get; set; }

        /// <summary>
        /// The lines sit one level down under details.data. Read them as Details.Data, which is
        /// null when details is absent.
        /// </summary>
        [JsonProperty("details")]
        public ProductInboundDetails Details { get; set; }
    }

    public class ProductInboundDetails
    {
        [JsonProperty("data")]
        public List<ProductInboundDetail> Data { get; set; }
    }

    /// <summary>
    /// One received product line: unit and unit_qty sit beside qty, price sits beside oprice, and
    /// there are four discount slots, all as strings.
    /// </summary>
    public class ProductInboundDetail
    {
        [JsonProperty("id")]
        public long Id { get; set; }

        [JsonProperty("product")]
        public LinkTo Product { get; set; }

        [JsonProperty("unit")]
        public LinkTo Unit { get; set; }

        [JsonProperty("unit_qty")]
        public string UnitQty { get; set; }

        [JsonProperty("qty")]
        public string Qty { get; set; }

        [JsonProperty("oprice")]
        public string Oprice { get; set; }

        [JsonProperty("price")]
        public string Price { get; set; }

        [JsonProperty("discount1")]
        public string Discount1 { get; set; }

        [JsonProperty("discount2")]
        public string Discount2 { get; set; }

        [JsonProperty("discount3")]
        public string Discount3 { get; set; }

        [JsonProperty("discount4")]
        public string Discount4 { get; set; }

        [JsonProperty("remarks")]
        public string Remarks { get; set; }

        [JsonProperty("deleted_at")]
        public object DeletedAt { get; set; }

        [JsonProperty("transactionable_id")]
        public object TransactionableId { get; set; }

        [JsonProperty("transactionable_type")]
        public object TransactionableType { get; set; }
    }

    /// <summary>
    /// Numeric code plus a display label for coded fields such as payment method and approval
    /// status.
    /// </summary>
    public class JsonValue
    {
        [JsonProperty("value")]
        public long Value { get; set; }

        [JsonProperty("label")]
        public string Label { get; set; }
    }

    /// <summary>
    /// Date is a DateTimeOffset, so an offset in the date string is kept. timezone_type and
    /// timezone are copied as given and are not applied to Date.
    /// </summary>
    public class AuditedDate
    {
        [JsonProperty("date")]
        public DateTimeOffset Date { get; set; }

        [JsonProperty("timezone_type")]
        public long TimezoneType { get; set; }

        [JsonProperty("timezone")]
        public string Timezone { get; set; }
    }

    /// <summary>
    /// Has the same value and label shape as JsonValue but is declared as its own type.
    /// </summary>
    public class GroupType
    {
        [JsonProperty("value")]
        public long Value { get; set; }

        [JsonProperty("label")]
        public string Label { get; set; }
    }
}
