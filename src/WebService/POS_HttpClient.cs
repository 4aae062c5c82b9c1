/*
 * The one HttpClient that every web service call goes through, and the headers each call
 * carries: JSON accepted, the user agent when one is set, and for API calls the access token.
 */
using Barcode_Printer.Enums;
using Barcode_Printer.Repositories;
using System.Net.Http;
using System.Net.Http.Headers;

namespace Barcode_Printer.WebService
{
    public static class POS_HttpClient
    {
        public static HttpClient httpClient;

        public static void initialize()
        {
            if (httpClient == null)
            {
                httpClient = new HttpClient();
            }
        }

        /// <summary>
        /// Token requests (any grant type but none) go without authorization. The repository holds
        /// "Bearer " plus the token, so the prefix is taken off before the header is set.
        /// </summary>
        public static void SetDefaultHeaders(GrantType grantType, UserTokenRepository usertoken)
        {
            var headers = httpClient.DefaultRequestHeaders;
            headers.Accept.Clear();
            headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            if (!string.IsNullOrEmpty(GlobalVariable.user_agent))
            {
                headers.UserAgent.Clear();
                headers.UserAgent.ParseAdd(GlobalVariable.user_agent);
            }

            headers.Authorization = null;
            if (grantType == GrantType.none && usertoken != null && !string.IsNullOrEmpty(usertoken.authorization))
            {
                headers.Authorization = new AuthenticationHeaderValue("Bearer", usertoken.authorization.Substring("Bearer ".Length));
            }
        }
    }
}
