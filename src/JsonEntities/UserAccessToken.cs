/*
 * Models for the access-token response and for the body of a refresh-token request. The JSON
 * attributes map the service's snake_case keys onto these properties.
 */
using Newtonsoft.Json;
using System;

namespace Barcode_Printer.JsonEntities
{
    public class UserAccessTokenJson
    {
        /// <summary>
        /// These two have no attribute, so they bind by property name.
        /// </summary>
        public string token_type { get; set; }
        public long user_id { get; set; }
        [JsonProperty("access_token")]
        public string token { get; set; }
        [JsonProperty("expires_in")]
        public string expiresIn { get; set; }
        /// <summary>
        /// Newtonsoft skips this property in both directions, so it stays default(DateTime) until
        /// code assigns it. The raw expiry arrives in expiresIn as a string.
        /// </summary>
        [JsonIgnore]
        public DateTime expires_in { get; set; }
        [JsonProperty("refresh_token")]
        public string refresh_token { get; set; }
    }

    public class RefreshToken
    {
        [JsonProperty("grant_type")]
        public string GrantType { get; set; }
        [JsonProperty("refresh_token")]
        public string Refreshtoken { get; set; }
        [JsonProperty("client_id")]
        public string ClientID { get; set; }
        [JsonProperty("client_secret")]
        public string ClientSecret { get; set; }
    }
}
