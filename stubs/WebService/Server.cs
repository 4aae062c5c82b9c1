/*
 * Stand-in replacement of the back office's REST web service for the Barcode Printer program.
 * Server listens with HttpListener, issues OAuth client-credentials tokens (with refresh), guards
 * every api/v1 route with a bearer token, and answers the routes the program calls with JSON
 * envelopes computed by Store from the data file. The issued tokens are kept in tokens.json beside
 * the data file, so that a restart keeps them, as a back office does. Tests can run it in-process:
 *   using (var s = new Server(port, dataFile)) { s.Start(); ... }
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;

namespace WebServiceStub
{
    /// <summary>
    /// Runs one background thread that accepts requests and hands each to the thread pool. Route
    /// picks a handler from the method and path segments, and Handle writes its status and JSON,
    /// turning any exception into a 500. Requests change tokens and the request log under gate, and
    /// each issue or expiry writes the tokens back to tokens.json. Reload swaps in a new Store read
    /// from the data file.
    /// </summary>
    public class Server : IDisposable
    {
        const StringComparison IC = StringComparison.OrdinalIgnoreCase;
        readonly HttpListener listener = new HttpListener();
        readonly object gate = new object();
        readonly Dictionary<string, DateTime> accessTokens = new Dictionary<string, DateTime>();   // token -> expiry (UTC)
        readonly Dictionary<string, string> refreshTokens = new Dictionary<string, string>();     // refresh token -> client id
        readonly List<string> log = new List<string>();
        readonly string tokensFile;
        Thread loop;
        int issued;
        bool disposed;

        public Server(int port, string dataFile)
        {
            Port = port;
            DataFile = dataFile;
            Store = new Store(dataFile);
            tokensFile = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(dataFile)), "tokens.json");
            if (File.Exists(tokensFile))
                JsonConvert.PopulateObject(File.ReadAllText(tokensFile), new Tokens { access = accessTokens, refresh = refreshTokens });
        }

        class Tokens { public Dictionary<string, DateTime> access; public Dictionary<string, string> refresh; }

        /// <summary>Writes the issued tokens to tokens.json; called under the gate.</summary>
        void SaveTokens() => File.WriteAllText(tokensFile, JsonConvert.SerializeObject(new Tokens { access = accessTokens, refresh = refreshTokens }));

        public int Port { get; }
        public string DataFile { get; }
        public Store Store { get; private set; }
        /// <summary>Base address to give the program as its web API host, e.g. http://127.0.0.1:18765/.</summary>
        public string BaseUrl => "http://127.0.0.1:" + Port + "/";
        /// <summary>expires_in of the tokens issued from now on, in seconds.</summary>
        public int TokenLifetimeSeconds { get; set; } = 3600;
        /// <summary>Number of token pairs issued so far (new requests and refreshes).</summary>
        public int TokensIssued { get { lock (gate) return issued; } }
        /// <summary>"METHOD /raw-url" of every request received, oldest first.</summary>
        public IList<string> Requests { get { lock (gate) return log.ToList(); } }

        /// <summary>Makes every access token issued so far expired; refresh tokens stay usable.</summary>
        public void ExpireTokens() { lock (gate) { foreach (var k in accessTokens.Keys.ToList()) accessTokens[k] = DateTime.MinValue; SaveTokens(); } }
        /// <summary>Reads the data file again.</summary>
        public void Reload() => Store = new Store(DataFile);

        public void Start()
        {
            listener.Prefixes.Add(BaseUrl);
            listener.Prefixes.Add("http://localhost:" + Port + "/");
            listener.Start();
            loop = new Thread(Loop) { IsBackground = true, Name = "WebServiceStub" };
            loop.Start();
        }

        public void Dispose()
        {
            if (disposed) return;
            disposed = true;
            try { listener.Stop(); listener.Close(); } catch (Exception) { }
            loop?.Join(2000);
        }

        void Loop()
        {
            while (!disposed)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); }
                catch (Exception) { if (disposed || !listener.IsListening) break; continue; }
                ThreadPool.QueueUserWorkItem(_ => Handle(ctx));
            }
        }

        void Handle(HttpListenerContext ctx)
        {
            int status;
            JToken body;
            try { (status, body) = Route(ctx.Request); }
            catch (Exception ex) { status = 500; body = new JObject { ["message"] = "Server Error", ["error"] = ex.Message }; }
            try
            {
                var bytes = Encoding.UTF8.GetBytes(body.ToString(Formatting.None));
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = "application/json; charset=utf-8";
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
            catch (Exception) { }
        }

        // ---- envelopes ----

        static JObject Msg(string message) => new JObject { ["message"] = message };
        static JObject Ok(JToken values, string message) =>
            new JObject { ["isSuccessful"] = true, ["values"] = values, ["message"] = message, ["errors"] = new JArray() };
        static JObject Fail(string key, string message) => new JObject
        {
            ["isSuccessful"] = false, ["values"] = null, ["message"] = message,
            ["errors"] = new JObject { [key] = new JArray(message) },
        };
        static JObject OAuthError(string error, string message) => new JObject { ["error"] = error, ["message"] = message };

        /// <summary>
        /// With 23 items, per_page 10 and page 3, Skip(20) leaves 3 items, so count is 3 and
        /// total_pages is (23+9)/10 = 3. A page past the end gives an empty data list.
        /// </summary>
        static JObject Paged(IEnumerable<JObject> all, int perPage, int page, string message)
        {
            var list = all.ToList();
            if (perPage < 1) perPage = 10;
            if (page < 1) page = 1;
            var data = list.Skip((page - 1) * perPage).Take(perPage).ToList();
            var pagination = new JObject
            {
                ["total"] = list.Count, ["count"] = data.Count, ["per_page"] = perPage, ["current_page"] = page,
                ["total_pages"] = (list.Count + perPage - 1) / perPage, ["links"] = new JObject(),
            };
            return Ok(new JObject { ["data"] = new JArray(data), ["meta"] = new JObject { ["pagination"] = pagination } }, message);
        }

        // ---- request parsing ----

        static string Unescape(string s) => Uri.UnescapeDataString(s.Replace('+', ' '));

        static Dictionary<string, string> ParseQuery(string q)
        {
            var d = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (var part in q.Split('&'))
            {
                if (part.Length == 0) continue;
                int i = part.IndexOf('=');
                d[Unescape(i < 0 ? part : part.Substring(0, i))] = i < 0 ? "" : Unescape(part.Substring(i + 1));
            }
            return d;
        }

        static int Int(Dictionary<string, string> q, string key, int fallback) =>
            q.TryGetValue(key, out var v) && int.TryParse(v, NumberStyles.Integer, CultureInfo.InvariantCulture, out int n) ? n : fallback;

        static string ReadBody(HttpListenerRequest req)
        {
            if (!req.HasEntityBody) return "";
            using (var r = new StreamReader(req.InputStream, req.ContentEncoding ?? Encoding.UTF8))
                return r.ReadToEnd();
        }

        /// <summary>Reads a JSON object or an application/x-www-form-urlencoded body into name/value pairs.</summary>
        static Dictionary<string, string> ReadFields(string body)
        {
            if (!body.TrimStart().StartsWith("{", StringComparison.Ordinal)) return ParseQuery(body.Trim());
            var d = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (var p in JObject.Parse(body).Properties())
                d[p.Name] = p.Value.Type == JTokenType.Null ? null : p.Value.ToString(Formatting.None).Trim('"');
            return d;
        }

        // ---- routing ----

        (int, JToken) Route(HttpListenerRequest req)
        {
            string raw = req.RawUrl ?? "/";
            lock (gate) log.Add(req.HttpMethod + " " + raw);
            int qi = raw.IndexOf('?');
            var query = ParseQuery(qi < 0 ? "" : raw.Substring(qi + 1));
            var seg = (qi < 0 ? raw : raw.Substring(0, qi)).Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries)
                                                          .Select(Uri.UnescapeDataString).ToArray();
            bool get = req.HttpMethod == "GET", post = req.HttpMethod == "POST";

            if (seg.Length == 2 && seg[0].Equals("oauth", IC) && seg[1].Equals("token", IC))
                return post ? Token(ReadFields(ReadBody(req))) : (405, Msg("Method Not Allowed."));
            if (seg.Length < 3 || !seg[0].Equals("api", IC) || !seg[1].Equals("v1", IC))
                return (404, Msg("Not Found."));
            if (!Authorized(req.Headers["Authorization"]))
                return (401, Msg("Unauthenticated."));

            seg = seg.Skip(2).ToArray();
            string res = seg[0].ToLowerInvariant();
            if (get && seg.Length == 2 && res == "barcode-printer" && seg[1].Equals("products", IC))
                return (200, BarcodePrinterSearch(query));
            if (get && seg.Length == 1 && res == "products")
                return (200, Paged(Store.RawProducts(query.TryGetValue("withTrashed", out var t) && t.Equals("true", IC))
                                        .Where(p => Matches(p, query.TryGetValue("search", out var s) ? s : null))
                                        .Select(Store.Product),
                                   Int(query, "per_page", 10), Int(query, "page", 1), "Products retrieved."));
            if (get && seg.Length == 2 && res == "products")
            {
                var p = long.TryParse(seg[1], out long id) ? Store.FindProduct(id) : null;
                return p == null ? (404, (JToken)Fail("show.failed", "Product not found."))
                                 : (200, Ok(new JArray(Store.Product(p)), "Product retrieved."));
            }
            if (post && seg.Length == 1 && res == "products-set")
                return ProductsSet(ReadBody(req));
            if (get && seg.Length == 2 && (res == "categories" || res == "suppliers"))
            {
                var e = long.TryParse(seg[1], out long id) ? Store.CodeEntry(res, id) : null;
                string what = res == "categories" ? "Category" : "Supplier";
                return e == null ? (404, (JToken)Fail("show.failed", what + " not found."))
                                 : (200, Ok(new JArray(e), what + " retrieved."));
            }
            if (get && res == "branches" && seg.Length <= 2)
            {
                var all = Store.Branches();
                if (seg.Length == 1)
                    return (200, Paged(all, Int(query, "per_page", 10), Int(query, "page", 1), "Branches retrieved."));
                var b = all.FirstOrDefault(x => (string)x["id"] == seg[1]);
                return b == null ? (404, (JToken)Fail("show.failed", "Branch not found."))
                                 : (200, Ok(new JArray(b), "Branch retrieved."));
            }
            if (get && seg.Length == 3 && Store.SheetKinds.Contains(res) && seg[1].Equals("sheet-number", IC))
            {
                var sheet = Store.Sheet(res, seg[2]);
                return sheet == null ? (404, (JToken)Fail("show.failed", "No record found for sheet number " + seg[2] + "."))
                                     : (200, Ok(sheet, "Record retrieved."));
            }
            return (404, Msg("Not Found."));
        }

        // ---- authentication ----

        bool Authorized(string header)
        {
            string t = (header ?? "").Trim();
            if (!t.StartsWith("Bearer ", IC)) return false;
            while (t.StartsWith("Bearer ", IC)) t = t.Substring(7).Trim();   // tolerate a doubled scheme
            lock (gate) return accessTokens.TryGetValue(t, out var expiry) && expiry > DateTime.UtcNow;
        }

        (int, JToken) Token(Dictionary<string, string> f)
        {
            f.TryGetValue("grant_type", out var grant);
            f.TryGetValue("client_id", out var id);
            f.TryGetValue("client_secret", out var secret);
            f.TryGetValue("refresh_token", out var refresh);
            if (grant != "client_credentials" && grant != "refresh_token")
                return (400, OAuthError("unsupported_grant_type", "The authorization grant type is not supported by the authorization server."));
            if (!Store.IsClient(id, secret))
                return (401, OAuthError("invalid_client", "Client authentication failed"));
            lock (gate)
            {
                // A refresh token counts only if it was issued to the same client id. Under
                // client_credentials a known one is still consumed, and each success issues a new
                // pair.
                bool known = !string.IsNullOrEmpty(refresh) && refreshTokens.TryGetValue(refresh, out var owner) && owner == id;
                if (grant == "refresh_token" && !known)
                    return (401, OAuthError("invalid_request", "The refresh token is invalid."));
                if (known) refreshTokens.Remove(refresh);   // a refresh token is used once
                string access = Guid.NewGuid().ToString("N") + Guid.NewGuid().ToString("N"), next = Guid.NewGuid().ToString("N");
                int life = TokenLifetimeSeconds;
                accessTokens[access] = DateTime.UtcNow.AddSeconds(life);
                refreshTokens[next] = id;
                issued++;
                SaveTokens();
                return (200, new JObject { ["token_type"] = "Bearer", ["expires_in"] = life, ["access_token"] = access, ["refresh_token"] = next });
            }
        }

        // ---- products ----

        JToken BarcodePrinterSearch(Dictionary<string, string> q)
        {
            var filters = new[] { "name", "description", "chinese_name", "stock_no", "barcode" }.Where(q.ContainsKey).ToList();
            var found = Store.RawProducts(false).Where(p => filters.All(k =>
                Store.FieldValues(p, k).Any(v => v != null && v.IndexOf(q[k].Trim(), IC) >= 0)));
            int limit = Int(q, "limit", 10);
            return Paged(found.Select(Store.Product), limit, Int(q, "page", 1), "Products retrieved.");
        }

        /// <summary>
        /// Evaluates "field=value|cond=or|optr=like;..." search strings. Entries marked cond=or
        /// must match at least one; the others must all match.
        /// </summary>
        static bool Matches(JObject p, string search)
        {
            var ands = new List<bool>();
            var ors = new List<bool>();
            // For "name=tea|optr=like;stock_no=5|cond=or;barcode=5|cond=or", the name must contain
            // tea, and stock_no or barcode must equal 5. Entries with nothing before "=" are
            // skipped, and an empty search matches every product.
            foreach (var entry in (search ?? "").Split(';'))
            {
                var parts = entry.Split('|');
                int eq = parts[0].IndexOf('=');
                if (eq <= 0) continue;
                string field = parts[0].Substring(0, eq).Trim(), wanted = parts[0].Substring(eq + 1), optr = "=";
                bool or = false;
                foreach (var opt in parts.Skip(1).Select(o => o.Trim()))
                {
                    if (opt.StartsWith("optr=", IC)) optr = opt.Substring(5).Trim().ToLowerInvariant();
                    else if (opt.Equals("cond=or", IC)) or = true;
                }
                var values = Store.FieldValues(p, field);
                (or ? ors : ands).Add(values != null && values.Any(v => Compare(v, wanted, optr)));
            }
            return ands.All(x => x) && (ors.Count == 0 || ors.Any(x => x));
        }

        static bool Compare(string actual, string wanted, string optr)
        {
            if (actual == null) return false;
            if (optr == "like") return actual.IndexOf(wanted.Trim().Trim('%'), IC) >= 0;
            var inv = CultureInfo.InvariantCulture;
            int c;
            // Both sides are compared as dates if both parse, then as numbers, and otherwise as
            // case-insensitive text. An optr not listed below means equality.
            if (DateTime.TryParse(actual, inv, DateTimeStyles.None, out var a) && DateTime.TryParse(wanted, inv, DateTimeStyles.None, out var w))
                c = a.CompareTo(w);
            else if (decimal.TryParse(actual, NumberStyles.Number, inv, out var x) && decimal.TryParse(wanted, NumberStyles.Number, inv, out var y))
                c = x.CompareTo(y);
            else
                c = string.Compare(actual, wanted, IC);
            switch (optr)
            {
                case ">=": return c >= 0;
                case ">": return c > 0;
                case "<=": return c <= 0;
                case "<": return c < 0;
                case "!=": case "<>": return c != 0;
                default: return c == 0;
            }
        }

        /// <summary>Body: a JSON array of product ids, or an object holding one under "ids".</summary>
        (int, JToken) ProductsSet(string body)
        {
            JToken ids;
            try { ids = JToken.Parse(body); } catch (JsonException) { ids = null; }
            if (ids is JObject o) ids = o["ids"] ?? o["id"];
            if (!(ids is JArray arr) || arr.Any(i => !long.TryParse(i.ToString(), out _)))
            {
                var err = Fail("ids", "The ids field must be an array of product ids.");
                err["message"] = "The given data was invalid.";
                return (422, err);
            }
            // Duplicate ids collapse and unknown ids are dropped. All found products come back as
            // one page sized to the result, at least 1.
            var found = arr.Select(i => long.Parse(i.ToString())).Distinct().OrderBy(i => i)
                           .Select(Store.FindProduct).Where(p => p != null).Select(Store.Product).ToList();
            return (200, Paged(found, Math.Max(found.Count, 1), 1, "Products retrieved."));
        }
    }
}
