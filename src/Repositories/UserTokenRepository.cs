/*
 * Holds the client access token for the point-of-sale web service and keeps it in the sync
 * settings file. init loads the client id and secret, and the fallback user name and password,
 * from that file, and SetUserToken then copies any stored token, refresh token and expiry into
 * the instance. GetUserToken decides whether to
 * reuse that token, refresh it, or request a new one with client credentials. Every successful
 * request or refresh overwrites the three token fields and calls Save, which writes them back into
 * the same settings object and file, so the next instance starts from them. Failures return null,
 * and some paths also show an error message box.
 */
using Barcode_Printer.Enums;
using Barcode_Printer.Helpers;
using Barcode_Printer.JsonEntities;
using Barcode_Printer.WebService;
using Newtonsoft.Json;
using System;
using System.Threading;
using System.Threading.Tasks;
using Barcode_Printer;

namespace Barcode_Printer.Repositories
{
    public class UserTokenRepository
    {
        /// <summary>
        /// Backing field for expire_in. DateTime.MinValue means no expiry is known, and
        /// GetUserToken treats that as having no token.
        /// </summary>
        private DateTime _expire_in;

        public string client_id { get; private set; }
        public string client_secret { get; private set; }
        public string username { get; private set; }
        public string password { get; private set; }

        /// <summary>
        /// Set either from the settings file or from a server token response, and written back to
        /// the file by Save.
        /// </summary>
        public string authorization { get; set; }
        public string refresh_token { get; set; }

        private long _user_id;

        public long user_id
        {
            get { return _user_id; }
            set { _user_id = value; }
        }

        public DateTime expire_in
        {
            get { return _expire_in; }
            set { _expire_in = value; }
        }

        /// <summary>
        /// Resets the instance from the sync settings file. Client credentials come from the file,
        /// the token fields are cleared, and expiry is set to MinValue, so GetUserToken will
        /// request a new token unless SetUserToken finds a stored one. It must run before
        /// SetUserToken, which reads currentSetting.
        /// </summary>
        private void init()
        {
            currentSetting = JsonHelper.GetSyncSetting(GlobalVariable.SyncSettings_path);
            _user_id = 0;
            client_id = currentSetting.ClientID;
            client_secret = currentSetting.CliTerSec;
            expire_in = DateTime.MinValue;
            authorization = "";
            // Fallback credentials from the settings file; only the four-argument constructor
            // replaces them.
            username = currentSetting.UserName;
            password = currentSetting.Password;
            refresh_token = "";
        }

        private CancellationToken Ctx;
        private SyncSetting currentSetting;

        /// <summary>
        /// Takes a caller-supplied identity and cancellation token. No request is made here, so the
        /// caller must call GetUserToken before using the token.
        /// </summary>
        public UserTokenRepository(long userId, string username, string password, CancellationToken ctx)
        {
            init();
            user_id = userId;
            this.username = username;
            this.password = password;
            SetUserToken();
            Ctx = ctx;
        }

        /// <summary>
        /// Builds a ready-to-use instance for the default user: it loads any stored token, then
        /// blocks until GetUserToken has reused, refreshed or requested one.
        /// </summary>
        public UserTokenRepository()
        {
            init();
            user_id = GlobalVariable.DefaultUserId;
            SetUserToken();
            // Task.Run moves the asynchronous work to a pool thread before the wait. The returned
            // instance is discarded because, on success, GetUserToken has already updated this
            // object's fields.
            Task.Run(async () => { await GetUserToken(); } ).Wait();
            Ctx = new CancellationToken();
        }

        /// <summary>
        /// Copies a stored token only when the settings hold a non-empty access token; otherwise
        /// the cleared values from init stay. Any exception is swallowed.
        /// </summary>
        private void SetUserToken()
        {
            try
            {
                if (!String.IsNullOrEmpty(currentSetting.CliAccTkn))
                {
                    this.authorization = "Bearer " + currentSetting.CliAccTkn;
                    this.refresh_token = currentSetting.CliRefTkn;
                    this.expire_in = currentSetting.CliValDte;
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Chooses by expiry. MinValue means no token is known, so a new one is requested. A past
        /// expiry tries a refresh and falls back to a fresh request if the refresh returns null.
        /// Otherwise this instance is returned as is; for example, an expiry of 10:00 checked at
        /// 10:05 triggers a refresh, while at 9:55 the token is reused.
        /// </summary>
        public async Task<UserTokenRepository> GetUserToken()
        {
            try
            {
                if (!DateTime.Equals(expire_in, DateTime.MinValue))
                {
                    var time = DateTime.Now;

                    if (time > expire_in)
                    {
                        //Refresh token
                        return await RefreshUserToken() ?? await RequestUserAuthorization();
                    }
                    else
                    {
                        return this;
                    }
                }
                else
                {
                    return await RequestUserAuthorization();
                }

            }
            catch (Exception)
            {
            }
            // Reached only when an exception is swallowed, so callers get null on any unexpected
            // failure.
            return default(UserTokenRepository);
        }

        /// <summary>
        /// Requests a token with the client-credentials grant, copies the token, refresh token and
        /// parsed expiry into this instance, and saves them. It returns null when there is no
        /// response, when the response has no token, or when anything throws.
        /// </summary>
        public async Task<UserTokenRepository> RequestUserAuthorization()
        {
            try
            {
                var form = new
                {
                    grant_type = GrantType.client_credentials.ToString(),
                    client_id = this.client_id,
                    client_secret = this.client_secret
                };
                var token = await POS_WebService.PostAsync<UserAccessTokenJson>("", form, GrantType.client_credentials, Ctx);

                // A null response returns without a message, while a response that lacks its token
                // shows an error first.
                if (token == null)
                    return null;
                int expires_in = 0;

                if (token.token == null)
                {
                    MessageBoxHelper.ShowErrorMessage("Request Auth: No server response or invalid client credentials.");
                    return null;
                }
                // expiresIn arrives as a string. If it does not parse, expires_in stays 0, and
                // that 0 is what DataConverter.DateParser receives.
                int.TryParse(token.expiresIn, out expires_in);
                DateTime convertedExpireDate = DataConverter.DateParser(expires_in);
                this.refresh_token = token.refresh_token;
                this.expire_in = convertedExpireDate;
                this.authorization = "Bearer " + token.token;

                // Save runs after all three fields are set, so the file receives the new token,
                // refresh token and expiry together.
                Save();

                return this;
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// Sends the same client-credentials request as RequestUserAuthorization, but shows an
        /// error on a null response and stores whatever token fields the response carries.
        /// </summary>
        public async Task<UserTokenRepository> RequestDefaultAuthorization()
        {
            try
            {
                var form = new
                {
                    grant_type = GrantType.client_credentials.ToString(),
                    client_id = this.client_id,
                    client_secret = this.client_secret
                };
                var token = await POS_WebService.PostAsync<UserAccessTokenJson>("", form, GrantType.client_credentials, Ctx);

                if (token == null)
                {
                    MessageBoxHelper.ShowErrorMessage("Request Auth: No server response or invalid client credentials.");
                    return null;
                }

                int expires_in = 0;
                int.TryParse(token.expiresIn, out expires_in);
                DateTime convertedExpireDate = DataConverter.DateParser(expires_in);
                this.refresh_token = token.refresh_token;
                this.expire_in = convertedExpireDate;
                this.authorization = "Bearer " + token.token;

                Save();
                return this;
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// Sends a RefreshToken body holding the client id, the secret, the client-credentials
        /// grant name and the stored refresh token. On success it replaces and saves all three
        /// token fields, as a new request does. A response without a token fails as no response
        /// does, so GetUserToken then requests a new one.
        /// </summary>
        public async Task<UserTokenRepository> RefreshUserToken()
        {
            try
            {
                var refreshToken = new RefreshToken
                {
                    ClientID = client_id,
                    ClientSecret = client_secret,
                    GrantType = GrantType.client_credentials.ToString(),
                    Refreshtoken = this.refresh_token
                };
                var token = await POS_WebService.PostAsync<UserAccessTokenJson>("", refreshToken, GrantType.client_credentials, Ctx);

                if (token == null || token.token == null)
                {
                    MessageBoxHelper.ShowErrorMessage("Refresh token: No server response or invalid client credentials.");
                    return null;
                }

                int expires_in = 0;
                int.TryParse(token.expiresIn, out expires_in);
                DateTime convertedExpireDate = DataConverter.DateParser(expires_in);
                this.refresh_token = token.refresh_token;
                this.expire_in = convertedExpireDate;
                this.authorization = "Bearer " + token.token;

                Save();

                return this;
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// Writes the token fields into the settings object that init loaded and rewrites the whole
        /// settings file, so the client id and secret already in it are kept.
        /// </summary>
        private void Save()
        {
            // The file keeps the bare token, and SetUserToken puts the scheme back.
            currentSetting.CliAccTkn = authorization.Substring("Bearer ".Length);
            currentSetting.CliRefTkn = refresh_token;
            currentSetting.CliValDte = expire_in;

            JsonHelper.WriteJsonFile(currentSetting, GlobalVariable.SyncSettings_path);
        }
    }
}
