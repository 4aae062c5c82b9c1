/*
 * Static gateway for the POS web API: every request goes through the shared
 * POS_HttpClient.httpClient and is addressed as Url plus a relative path. Initialize prepares that
 * client and computes the client and token base addresses. Each request method first calls
 * SetDefaultHeaders, which applies headers for the grant type and switches the shared Url between
 * those two bases, so header setup has to come before the URL is built. Most methods absorb
 * failures and cancellation and return null or false, but PostAsyncHttpContent rethrows
 * cancellation after cancelling pending requests.
 */
using Barcode_Printer.Enums;
using Barcode_Printer.Models.User;
using Barcode_Printer.Repositories;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Forms;

namespace Barcode_Printer.WebService
{
    public static class POS_WebService
    {

        /// <summary>
        /// Passed to POS_HttpClient.SetDefaultHeaders on every request.
        /// </summary>
        public static UserTokenRepository usertoken;

        public static string BaseAddress { get; set; }
        public static string APIAddress_Client { get; set; }
        public static string APIAddress_Token { get; set; }
        /// <summary>
        /// Shared base for the next request; SetDefaultHeaders overwrites it on each call, so it
        /// holds whichever grant type was set most recently.
        /// </summary>
        public static string Url { get; set; }

        /// <summary>
        /// The user argument is not used; this overload only runs the parameterless Initialize.
        /// </summary>
        public static void Initialize(cls_user user)
        {
            Initialize();
        }
        public static void Initialize()
        {
            POS_HttpClient.initialize();

            BaseAddress = GlobalVariable.WebApiHost;
            // Both API bases are the host plus a path taken from GlobalVariable.
            APIAddress_Client = BaseAddress + GlobalVariable.v1_api_address;
            APIAddress_Token = BaseAddress + GlobalVariable.v1_api_oauth_token;

            Url = APIAddress_Client;
        }

        public static async Task<string> GetAsyncString(string url, CancellationToken Ctx)
        {

            return await GetAsyncString(url, GrantType.none, Ctx);
        }
        /// <summary>
        /// Returns the body text whatever the HTTP status, so an error response comes back as an
        /// ordinary string; only cancellation or a thrown exception gives null.
        /// </summary>
        public static async Task<string> GetAsyncString(string url, GrantType grantType, CancellationToken ctx)
        {

            try
            {
                SetDefaultHeaders(grantType);
                HttpResponseMessage response = await POS_HttpClient.httpClient.GetAsync(Url + url, ctx);

                return await response.Content.ReadAsStringAsync();

            }
            catch (OperationCanceledException)
            {
                return null;

            }
            catch (Exception)
            {

            }
            return null;
        }


        public static async Task<T> GetAsyncT<T>(string url, CancellationToken ctx) where T : class
        {
            return await GetAsyncT<T>(url, GrantType.none, ctx);
        }

        /// <summary>
        /// Unlike GetAsyncString, a non-success status returns null instead of the body, and a body
        /// that does not deserialize into T also yields null.
        /// </summary>
        public static async Task<T> GetAsyncT<T>(string url, GrantType grantType, CancellationToken ctx) where T : class
        {
            try
            {

                SetDefaultHeaders(grantType);
                HttpResponseMessage response = await POS_HttpClient.httpClient.GetAsync(Url + url, ctx);

                //Check HTTP response Null or an error status
                if (response == null || !response.IsSuccessStatusCode)
                {
                    return null;
                }

                T result = JsonConvert.DeserializeObject<T>(await response.Content.ReadAsStringAsync());
                return result;
            }
            catch (OperationCanceledException)
            {

            }
            catch (Exception)
            {

            }
            return null;
        }
        public static async Task<string> PostAsyncString<T>(string url, T content, CancellationToken ctx) where T : class
        {
            return await PostAsyncString<T>(url, content, GrantType.none, ctx);
        }

        public static async Task<string> PostAsyncString<T>(string url, T content, GrantType grantType, CancellationToken ctx) where T : class
        {
            string strerrMsg = "";
            string displayerrMsg = "";
            try
            {
                SetDefaultHeaders(grantType);
                Task<HttpResponseMessage> response = POS_HttpClient.httpClient.PostAsJsonAsync(Url + url, content, ctx);
                // The POST is already running while this 200 ms delay waits on the same token; a
                // cancellation during the delay ends the call with null.
                await Task.Delay(200, ctx);

                var result = await response;
                if (!result.IsSuccessStatusCode)
                {
                    var error = JObject.Parse(await result.Content.ReadAsStringAsync());
                    strerrMsg = error["errors"].First.Root["message"].ToString();
                    displayerrMsg = error["errors"].First.ToString();

                }
                // On a non-success status the error JSON is read first, then this throws, so the
                // caller gets null and only a success returns the body text.
                result.EnsureSuccessStatusCode();
                if (result.IsSuccessStatusCode)
                {
                    return await result.Content.ReadAsStringAsync();
                }
                else return null;
            }
            catch (OperationCanceledException)
            {

            }
            catch (Exception)
            {
            }

            return null;

        }
        /// <summary>
        /// A non-success status becomes an exception built from the body's message and error
        /// fields, which the catch turns into null; a success body is parsed to a JObject and then
        /// deserialized into T.
        /// </summary>
        public static async Task<T> PostAsync<T>(string url, object content, GrantType grantType, CancellationToken ctx) where T : class
        {
            string strerrMsg = "";
            string displayerrMsg = "";
            try
            {
                SetDefaultHeaders(grantType);
                HttpResponseMessage response = await POS_HttpClient.httpClient.PostAsJsonAsync(Url + url, content, ctx);
                if (!response.IsSuccessStatusCode)
                {
                    var error = JObject.Parse(await response.Content.ReadAsStringAsync());
                    strerrMsg = error.Root["message"].ToString();
                    displayerrMsg = error.Root["error"].ToString();
                    throw new Exception(strerrMsg, new Exception(displayerrMsg));

                }
                return JsonConvert.DeserializeObject<T>(JObject.Parse(await response.Content.ReadAsStringAsync()).ToString());

            }
            catch (OperationCanceledException)
            {

            }
            catch (Exception)
            {
            }

            return null;

        }

        public static async Task<HttpResponseMessage> PostAsJsonAsync(string url, object data, CancellationToken ctx)
        {
            return await PostAsJsonAsync(url, data, GrantType.none, ctx);
        }

        /// <summary>
        /// Here the 200 ms delay comes after the response has arrived. The response message itself
        /// is returned only on success; otherwise EnsureSuccessStatusCode throws and the result is
        /// null.
        /// </summary>
        public static async Task<HttpResponseMessage> PostAsJsonAsync(string url, object data, GrantType grantType, CancellationToken ctx)
        {
            string strerrMsg = "";
            string displayerrMsg = "";
            try
            {

                SetDefaultHeaders(grantType);
                Task<HttpResponseMessage> response = POS_HttpClient.httpClient.PostAsJsonAsync(Url + url, data, ctx);
                var result = await response;

                await Task.Delay(200, ctx);
                if (!response.Result.IsSuccessStatusCode)
                {
                    var error = JObject.Parse(await result.Content.ReadAsStringAsync());
                    strerrMsg = error["errors"].First.Root["message"].ToString();
                    displayerrMsg = error["errors"].First.ToString();

                }
                result.EnsureSuccessStatusCode();

                if (result.IsSuccessStatusCode)
                {
                    return result;
                }
                else return null;
            }
            catch (OperationCanceledException)
            {

            }
            catch (Exception)
            {
            }
            return null;
        }

        public static async Task<HttpResponseMessage> PostAsyncHttpContent(string url, object data, GrantType grantType, CancellationToken ctx)
        {
            try
            {
                SetDefaultHeaders(grantType);

                // The request is built by hand so the body is serialized with Json.NET as UTF-8
                // application/json, instead of going through PostAsJsonAsync.
                HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, Url + url);
                request.Content = new StringContent(JsonConvert.SerializeObject(data), Encoding.UTF8, "application/json");

                Task<HttpResponseMessage> response = POS_HttpClient.httpClient.SendAsync(request, HttpCompletionOption.ResponseContentRead, ctx);
                HttpResponseMessage result = await response;

                // Throws on any non-success status, so the checks below only run for a successful
                // response.
                result.EnsureSuccessStatusCode();

                if (!response.Result.IsSuccessStatusCode)
                {
                    var error = JObject.Parse(await result.Content.ReadAsStringAsync());
                    string strerrMsg = error["errors"].First.Root["message"].ToString();
                    string displayerrMsg = error["errors"].First.ToString();

                }
                if (result.IsSuccessStatusCode)
                {
                    return result;
                }
                else return null;
            }
            catch (OperationCanceledException)
            {
                // CancelPendingRequests acts on the shared client, so every request in flight is
                // cancelled, not only this one; this is the one method here that rethrows
                // cancellation to its caller.
                POS_HttpClient.httpClient.CancelPendingRequests();
                throw;
            }
            catch (Exception)
            {
                // Other failures also cancel all pending requests on the shared client but return
                // null.
                POS_HttpClient.httpClient.CancelPendingRequests();
            }

            return null;
        }

        /// <summary>
        /// The string data goes through PutAsJsonAsync, which serializes it as a JSON value; the
        /// result is true only for a success status, and any exception, cancellation included,
        /// gives false.
        /// </summary>
        public static async Task<bool> PutAsyncTask(string url, string data, GrantType grantType, CancellationToken ctx)
        {
            try
            {

                SetDefaultHeaders(grantType);
                HttpResponseMessage response = await POS_HttpClient.httpClient.PutAsJsonAsync(Url + url, data, ctx);

                if (response.IsSuccessStatusCode)
                {
                    return true;
                }
                else return false;
            }

            catch (Exception)
            {

            }
            return false;
        }

        /// <summary>
        /// Sends data as the raw JSON body of a PATCH. The response is returned even when its
        /// status is not a success, so callers see the status themselves; null means the send
        /// failed or was cancelled.
        /// </summary>
        public static async Task<HttpResponseMessage> PatchAsync(string url, string data, CancellationToken ctx)
        {
            HttpResponseMessage response = null;
            try
            {
                SetDefaultHeaders(GrantType.none);
                // Disposing the request message after SendAsync leaves the response usable.
                using (var requestMessage = new HttpRequestMessage(new HttpMethod("PATCH"), Url + url))
                {
                    requestMessage.Content = new StringContent(data, Encoding.UTF8, "application/json");
                    response = await POS_HttpClient.httpClient.SendAsync(requestMessage, ctx);
                }
                // For a non-success status the error body is parsed; a body that is not JSON
                // throws and is caught, and the response is still returned.
                if (!response.IsSuccessStatusCode)
                {
                    var error_json = await response.Content.ReadAsStringAsync();
                    var error = JObject.Parse(error_json);
                    string strerrMsg = error.Root["message"].ToString();
                    if (error.Root.Contains("error"))
                    {
                        string displayerrMsg = error.Root["error"].ToString();
                    }
                    else if (error.Root.Contains("errors"))
                    {
                        string displayerrMsg = error.Root["errors"].ToString();
                    }


                }
            }
            catch (OperationCanceledException)
            {

            }
            catch (Exception)
            {

            }
            return response;

        }

        /// <summary>
        /// Works like the string overload but attaches content built by the caller; disposing the
        /// request message also disposes data, so it cannot be reused after the call, and no error
        /// body is read.
        /// </summary>
        public static async Task<HttpResponseMessage> PatchAsync(string url, HttpContent data, CancellationToken ctx)
        {
            HttpResponseMessage response = null;
            try
            {
                SetDefaultHeaders(GrantType.none);
                using (var requestMessage = new HttpRequestMessage(new HttpMethod("PATCH"), Url + url))
                {
                    requestMessage.Content = data;
                    response = await POS_HttpClient.httpClient.SendAsync(requestMessage, ctx);
                }
            }
            catch (OperationCanceledException)
            {

            }
            catch (Exception)
            {

            }
            return response;

        }

        /// <summary>
        /// Applies headers for the grant type, then selects the base: GrantType.none uses the
        /// client API address, and any other grant type uses the token address. If header setup
        /// throws, the exception is swallowed and Url keeps its previous value.
        /// </summary>
        private static void SetDefaultHeaders(GrantType grantType)
        {
            try
            {
                POS_HttpClient.SetDefaultHeaders(grantType, usertoken);

                if (grantType == GrantType.none)
                {
                    Url = APIAddress_Client;
                }
                else
                {
                    Url = APIAddress_Token;
                }
            }
            catch (Exception)
            {

            }
        }
    }
}
