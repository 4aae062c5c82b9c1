/*
 * Stand-in replacement of the back office's REST web service for the Barcode Printer program.
 * Store reads the JSON data file and computes the resources the service returns: products with
 * their barcodes, branch prices, stock and latest purchase dates; branches, categories and
 * suppliers; and the four kinds of transaction sheets with their detail lines and totals.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace WebServiceStub
{
    public class Store
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        readonly JObject root;

        public Store(string dataFile)
        {
            // Dates stay plain strings, as written in the file.
            using (var reader = new JsonTextReader(new StringReader(File.ReadAllText(dataFile))) { DateParseHandling = DateParseHandling.None })
                root = JObject.Load(reader);
        }

        public IEnumerable<JObject> Raw(string key) => (root[key] as JArray ?? new JArray()).OfType<JObject>();

        public bool IsClient(string id, string secret) =>
            id != null && secret != null &&
            Raw("clients").Any(c => (string)c["client_id"] == id && (string)c["client_secret"] == secret);

        static JObject Link(JToken id) => id == null || id.Type == JTokenType.Null ? null : new JObject { ["id"] = id };
        static string Money(decimal d) => d.ToString("0.00", Inv);
        static decimal Dec(JToken t) => t == null || t.Type == JTokenType.Null ? 0m : t.Value<decimal>();
        static JObject Data(IEnumerable<JToken> items) => new JObject { ["data"] = new JArray(items) };

        // ---- products ----

        public IEnumerable<JObject> RawProducts(bool withTrashed) =>
            Raw("products").Where(p => withTrashed || p["deleted_at"] == null || p["deleted_at"].Type == JTokenType.Null)
                           .OrderBy(p => (long)p["id"]);

        public JObject FindProduct(long id) => RawProducts(false).FirstOrDefault(p => (long)p["id"] == id);

        public static IEnumerable<string> Barcodes(JObject p) =>
            (p["barcodes"] as JArray ?? new JArray()).Select(b => (string)b);

        /// <summary>Text values of a product field, as used by the search filters.</summary>
        public static IEnumerable<string> FieldValues(JObject p, string field)
        {
            switch (field.ToLowerInvariant())
            {
                case "barcode": case "barcodes.code": case "code": return Barcodes(p);
                default: return p[field.ToLowerInvariant()] is JValue v ? new[] { v.Type == JTokenType.Null ? null : v.ToString(Inv) } : null;
            }
        }

        public JObject Product(JObject p)
        {
            var prices = (p["prices"] as JArray ?? new JArray()).OfType<JObject>().ToList();
            var stock = p["stock"] as JObject ?? new JObject();
            var received = p["latest_purchase_date"] as JObject ?? new JObject();
            var price = new JArray(prices.Select(x =>
            {
                var o = new JObject
                {
                    ["purchase_price"] = Money(Dec(x["purchase_price"])),
                    ["selling_price"] = Money(Dec(x["selling_price"])),
                    ["wholesale_price"] = Money(Dec(x["wholesale_price"])),
                };
                foreach (var k in new[] { "price_a", "price_b", "price_c", "price_d", "Price_e" }) o[k] = "0.00";
                o["editable"] = 1;
                o["branch"] = Link(x["branch"]);
                return o;
            }));
            return new JObject
            {
                ["id"] = p["id"],
                ["stock_no"] = p["stock_no"],
                ["supplier_sku"] = p["supplier_sku"],
                ["name"] = p["name"],
                ["description"] = p["description"],
                ["chinese_name"] = p["chinese_name"],
                ["senior"] = 0,
                ["status"] = p["status"] ?? 1,
                ["memo"] = p["memo"],
                ["created_from"] = Link(p["created_from"]),
                ["created_by"] = Link(1),
                ["modified_by"] = Link(1),
                ["supplier"] = Link(p["supplier"]),
                ["category"] = Link(p["category"]),
                ["brand"] = Link(p["brand"]),
                ["units"] = Data(new[] { new JObject { ["qty"] = "1.00", ["length"] = "0.00", ["width"] = "0.00", ["height"] = "0.00", ["weight"] = "0.00", ["Default"] = 1, ["uom"] = Link(1) } }),
                ["barcodes"] = Data(Barcodes(p).Select(c => new JObject { ["code"] = c, ["memo"] = null, ["uom"] = Link(1) })),
                ["prices"] = new JObject { ["data"] = price },
                ["branches"] = Data(prices.Select(x => new JObject { ["status"] = 1, ["branch"] = Link(x["branch"]) })),
                ["locations"] = Data(new JToken[0]),
                ["summaries"] = Data(stock.Properties().Select(s => new JObject
                {
                    ["reserved_qty"] = "0.00", ["requested_qty"] = "0.00",
                    ["qty"] = Money(Dec(s.Value)), ["branch"] = Link(long.Parse(s.Name, Inv)),
                })),
                ["taxes"] = Data(new JToken[0]),
                ["deleted_at"] = p["deleted_at"],
                ["created_at"] = p["created_at"],
                ["updated_at"] = p["updated_at"],
                ["latest_purchase_date"] = new JArray(received.Properties().Select(r => new JObject
                {
                    ["branch"] = long.Parse(r.Name, Inv), ["latest_purchase_date"] = r.Value,
                })),
                ["default_barcode"] = p["default_barcode"] ?? Barcodes(p).FirstOrDefault(),
            };
        }

        // ---- branches, categories, suppliers ----

        public IEnumerable<JObject> Branches() => Raw("branches").OrderBy(b => (long)b["id"]).Select(b => new JObject
        {
            ["id"] = b["id"], ["code"] = b["code"], ["name"] = b["name"],
            ["address"] = b["address"], ["contact"] = b["contact"], ["business_name"] = b["business_name"],
            ["created_by"] = Link(1), ["modified_by"] = Link(1), ["deleted_at"] = null,
            ["created_at"] = b["created_at"], ["updated_at"] = b["updated_at"],
            ["details"] = Data(new JToken[0]),
        });

        /// <summary>categories or suppliers entry by id, reduced to {id, code, name}; null if unknown.</summary>
        public JObject CodeEntry(string key, long id)
        {
            var e = Raw(key).FirstOrDefault(x => (long)x["id"] == id);
            return e == null ? null : new JObject { ["id"] = e["id"], ["code"] = e["code"], ["name"] = e["name"] };
        }

        // ---- transaction sheets ----

        public static readonly string[] SheetKinds =
            { "purchase-orders", "purchase-inbounds", "stock-delivery-inbounds", "stock-delivery-outbounds" };

        static string ApprovalLabel(long v) =>
            v == 3 ? "Approved" : v == 2 ? "Declined" : v == 1 ? "For Approval" : "Draft";

        /// <summary>
        /// Purchase inbounds carry dates as {date, timezone_type, timezone} objects; the other
        /// kinds as plain "yyyy-MM-dd HH:mm:ss" strings.
        /// </summary>
        static JToken Date(string kind, JToken value)
        {
            if (value == null || value.Type == JTokenType.Null) return null;
            var d = DateTime.Parse((string)value, Inv);
            if (kind != "purchase-inbounds") return d.ToString("yyyy-MM-dd HH:mm:ss", Inv);
            return new JObject { ["date"] = d.ToString("yyyy-MM-dd HH:mm:ss.ffffff", Inv), ["timezone_type"] = 3, ["timezone"] = "UTC" };
        }

        public JObject Sheet(string kind, string sheetNumber)
        {
            var sheets = root["sheets"]?[kind] as JArray;
            var s = sheets?.OfType<JObject>().FirstOrDefault(x =>
                string.Equals((string)x["sheet_number"], sheetNumber.Trim(), StringComparison.OrdinalIgnoreCase));
            if (s == null) return null;

            long branch = (long)s["created_from"], status = (long?)s["approval_status"] ?? 0, sheetId = (long)s["id"];
            bool purchase = kind.StartsWith("purchase", StringComparison.Ordinal);
            decimal total = 0;
            var lines = new JArray();
            foreach (var l in (s["lines"] as JArray ?? new JArray()).OfType<JObject>())
            {
                var prod = Raw("products").FirstOrDefault(p => (long)p["id"] == (long)l["product"]);
                var pr = (prod?["prices"] as JArray)?.OfType<JObject>().FirstOrDefault(x => (long)x["branch"] == branch);
                decimal qty = Dec(l["qty"]), cost = Dec(pr?["purchase_price"]);
                total += qty * cost;
                var line = new JObject
                {
                    ["id"] = sheetId * 100 + lines.Count + 1, ["product"] = Link(l["product"]), ["unit"] = Link(1),
                    ["unit_qty"] = "1.00", ["qty"] = Money(qty), ["oprice"] = Money(cost), ["price"] = Money(cost),
                };
                for (int i = 1; i <= 4; i++) line["discount" + i] = "0.00";
                line["remarks"] = "";
                line["deleted_at"] = null;
                lines.Add(line);
            }

            var created = Date(kind, s["created_at"]);
            var o = new JObject
            {
                ["id"] = sheetId,
                ["sheet_number"] = s["sheet_number"],
                ["created_from"] = Link(branch),
                ["created_by"] = Link(1),
                ["modified_by"] = Link(1),
                ["audited_by"] = status == 3 ? Link(1) : null,
                ["for_location"] = Link(branch),
            };
            if (purchase)
            {
                o["supplier"] = Link(s["supplier"]);
                o["payment_method"] = new JObject { ["value"] = 1, ["label"] = "Cash" };
                o["term"] = 0;
                o["supplier_invoice_no"] = s["dr_no"];
                o["supplier_box_count"] = "0";
            }
            else
                o[kind == "stock-delivery-inbounds" ? "deliver_from" : "deliver_to"] = Link(s["counterpart"]);
            o["dr_no"] = s["dr_no"];
            o["audited_date"] = status == 3 ? created : null;
            o["transaction_date"] = created;
            o["transaction_type"] = new JObject { ["value"] = 1, ["label"] = "Regular" };
            o["approval_status"] = new JObject { ["value"] = status, ["label"] = ApprovalLabel(status) };
            o["total_amount"] = Money(total);
            o["remaining_amount"] = Money(status == 3 ? 0 : total);
            o["remarks"] = s["remarks"];
            o["deleted_at"] = null;
            o["created_at"] = created;
            o["updated_at"] = created;
            o["details"] = new JObject { ["data"] = lines };
            return o;
        }
    }
}
