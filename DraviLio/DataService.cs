/*
 * Wraps an HttpClient around a JSON web service and keeps the signed-in session in the shared
 * AuthUser.User object. Refresh must run first, since it creates the client and the base address
 * every request uses. LoginToWS sets a new instance id and picks a user, and LoginAsUser posts the
 * credentials. The Do* methods then stamp the current token and instance id on requests, retry
 * through RetryLogic, and pass each reply to ParseResponseFromServer, which rotates the token,
 * records the reply time and turns a service error into an exception.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Text.RegularExpressions;
using Elravel.Shared.ServiceObjects;
using System.Net.Http.Headers;
using System.Net;

namespace DraviLio
{
    public class DataService
    {
        #region Private Values

        public const string TOKEN = "Token";
        public const string SESSIONID = "SID";
        public const string INSTANCEID = "IID";
        /// <summary>
        /// Each request method makes at most three attempts, plus any that RetryLogic grants by
        /// stepping the counter back; LOGIN_RETRY_COUNT caps the fresh logins per call.
        /// </summary>
        private const int RETRY_COUNT = 3;
        private const int LOGIN_RETRY_COUNT = 1;
        private const int AppType = 201321;

        private HttpClient client;
        private string companyID;
        /// <summary>
        /// Time of the last deserialized reply; RetryLogic logs in again only while it is under
        /// iIdleTimeoutMinutes old, and before any reply it is DateTime.MinValue, so no automatic
        /// login happens.
        /// </summary>
        private DateTime tLastCommunicationTime;

        private string wsAdd, serVer, connectionString;
        public string CurrConnString
        {
            get { return this.connectionString; }
            set { this.connectionString = value; }
        }
        #endregion

        #region Properties
        public string BaseAddress { get; set; }
        #endregion
        #region Static Values

        private const string DEFAULT_SERVICE = "https://fieldsales.service.example/fieldsales";
        private const string MEDIA_TYPE = "text/json";
        /// <summary>
        /// Composite format with token, instance id and session id at {0}, {1} and {2}; e.g. 'abc',
        /// 'i1', 's9' give '?Token=abc&amp;IID=i1&amp;SID=s9'.
        /// </summary>
        public string GetAuthString()
        {
            return "?" + TOKEN + "={0}&" + INSTANCEID + "={1}&" + SESSIONID + "={2}";
        }

        private readonly int iIdleTimeoutMinutes = 30;

        #endregion

        /// <summary>
        /// Used by DoPost and by DoPostSync with CanCancel; after Cancel the source stays
        /// cancelled, so ResetCancelToken must run before such requests can succeed again.
        /// </summary>
        private CancellationTokenSource _cts = new CancellationTokenSource();

        public DataService()
        {
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
        }

        public void Refresh(string address, string ver, string company)
        {
            wsAdd = (string.IsNullOrEmpty(address)) ? DEFAULT_SERVICE : address;
            serVer = ver;
            companyID = company;

            BaseAddress = $"{wsAdd}_{serVer}";

            client?.Dispose();
            client = new HttpClient(new HttpClientHandler()  {AutomaticDecompression = DecompressionMethods.GZip  });
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue(MEDIA_TYPE));
            client.DefaultRequestHeaders.CacheControl = new CacheControlHeaderValue { NoCache = true };
            client.MaxResponseContentBufferSize = Int32.MaxValue;
            client.BaseAddress = new Uri(BaseAddress);
            client.Timeout = TimeSpan.FromMinutes(60);            
        }

        public void ResetCancelToken()
        {
            _cts = new CancellationTokenSource();
        }

        public void CancelRequests()
        {
            _cts.Cancel();
        }

        /// <summary>
        /// Logs a user into the service if you do not have a token
        /// </summary>
        public LicensedUser LoginToWS(String User)
        {
            // The instance id is the first 20 characters of a fresh GUID string. The path ends in
            // '?' because DoGetSync appends the encoded parameters right after it.
            AuthUser.User.InstanceId = Guid.NewGuid().ToString().Substring(0, 20);
            
            // Login and pick username
            LoadLoginResult llr = DoGetSync<LoadLoginResult>("Login?", new Dictionary<string, string>() {
                                            { "UserId", User },
                                            { "AppType", AppType.ToString()  },
                                            { "CompanyID", companyID },
                                            { SESSIONID, Guid.NewGuid().ToString() } });

            // Only the first possible user is returned; an unsuccessful reply or an empty list
            // gives null.
            if (llr.IsSuccessful && llr.PossibleUsers.Count > 0)
                return llr.PossibleUsers[0];
            else
                return null;
        }
        /// <summary>
        /// If already logged on a DoLogin is required to be called
        /// </summary>

        public string LoginAsUser(string Password, int AppKey, int CompanyKey)
        {
            // Returns an empty string on success, otherwise 'Login failed' plus one line per
            // reason. LoginData is the base64 of the UTF-8 text
            // UserKey:Password:AppKey:x:InstanceId, where x is the first 15 characters of a new
            // GUID.
            DoLoginParameter dlp;

            Guid gPassword = Guid.NewGuid();
            string sPassword = gPassword.ToString().Substring(0, 15);

            // Offsets come from the local zone: UTC+05:30 gives 5 and 30, UTC-03:30 gives -3 and
            // -30.
            dlp = new DoLoginParameter()
            {
                LoginData = Convert.ToBase64String(Encoding.UTF8.GetBytes(AuthUser.User.UserKey + ":" + Password + ":" + AppKey + ":" + sPassword + ":" + AuthUser.User.InstanceId)),
                TheNewPassword = "",                
                InstanceID = AuthUser.User.InstanceId,
                AppType = AppType,
                HourOffset = DateTimeOffset.Now.Offset.Hours,
                MinuteOffset = DateTimeOffset.Now.Offset.Minutes,
                ServiceVersion = serVer,
                AppVersion = "AL 1.0.0.0",
                CompanyKey = CompanyKey,
                ForceDeviceID = true
               
            };

            // RetryLogic checks for the path 'Login' to avoid logging in again from inside a
            // login; any new token is stored by ParseResponseFromServer.
            DoLoginResult loginResult = DoPostSync<DoLoginResult>("Login", dlp);

            if (loginResult.IsSuccessful)
            {
                // Kept so RetryLogic can repeat this login when a token is rejected.
                AuthUser.User.Password = Password;
                AuthUser.User.AppKey = AppKey;
                AuthUser.User.CompanyKey = CompanyKey;
                return "";
            }
            else
            {
                string sError = "Login failed\r\n";
                if (loginResult.ReasonsForFailure.Count > 0)
                {
                    sError = "Login failed\r\n";
                    foreach (ChoiceInt ci in loginResult.ReasonsForFailure)
                    {
                        sError += ci.Desc + "\r\n";
                    }
                }
                return sError;
            }
        }

        public async Task<resultType> DoGet<resultType>(string sPath, Dictionary<string, string> dParameters)
        {
            int loginAttempts = 0;
            List<Exception> exceptions = new List<Exception>();

            for (int retry = 0; retry < RETRY_COUNT; retry++)
            {
                try
                {
                    if (dParameters == null)
                        dParameters = new Dictionary<string, string>();

                    string sRequest = $"{client.BaseAddress?.ToString()}//{sPath}";
                    FormUrlEncodedContent encodedContent = null;
                    // Token and instance id are written into the caller's dictionary, and only
                    // when it is non-empty; a non-empty dictionary must contain SID or the lookup
                    // after the reply throws. With none, no query is sent and the session id is
                    // empty.
                    if (dParameters.Count > 0)
                    {
                        dParameters[TOKEN] = AuthUser.User.Token;
                        dParameters[INSTANCEID] = AuthUser.User.InstanceId;

                        encodedContent = new FormUrlEncodedContent(dParameters);

                    }

                    // The form text, e.g. 'UserId=u1&SID=s9', follows sPath with no separator, so
                    // callers include the '?' in the path.
                    HttpResponseMessage response = await client.GetAsync($"{sRequest}{encodedContent?.ReadAsStringAsync()?.Result}", HttpCompletionOption.ResponseContentRead);

                    return ParseResponseFromServer<resultType>(response, sPath, dParameters.Count > 0 ? dParameters[SESSIONID] : "");
                }
                catch (Exception ex)
                {
                    if (RetryLogic(exceptions, ex, ref retry, ref loginAttempts, sPath))
                        break;
                }
            }
            // Reached when RetryLogic stops the loop or attempts run out; the first recorded
            // exception is rethrown, not the latest.
            throw exceptions.FirstOrDefault();
        }
        /// <summary>
        /// Blocking form of DoGet that always adds token and instance id and always sends the
        /// query, so the dictionary must hold SID.
        /// </summary>
        public resultType DoGetSync<resultType>(string sPath, Dictionary<string, string> dParameters)
        {
            int loginAttempts = 0;
            List<Exception> exceptions = new List<Exception>();

            for (int retry = 0; retry < RETRY_COUNT; retry++)
            {
                try
                {
                    if (dParameters == null)
                        dParameters = new Dictionary<string, string>();

                    string sRequest = string.Format("{0}//{1}", client.BaseAddress?.ToString(), sPath);

                    dParameters[TOKEN] = AuthUser.User.Token;
                    dParameters[INSTANCEID] = AuthUser.User.InstanceId;

                    FormUrlEncodedContent encodedContent = new FormUrlEncodedContent(dParameters);

                    HttpResponseMessage response = client.GetAsync($"{sRequest}{encodedContent.ReadAsStringAsync().Result}", HttpCompletionOption.ResponseContentRead).Result;

                    return ParseResponseFromServer<resultType>(response, sPath, dParameters[SESSIONID]);
                }
                catch (Exception ex)
                {
                    if (RetryLogic(exceptions, ex, ref retry, ref loginAttempts, sPath))
                        break;
                }
            }
            throw exceptions.FirstOrDefault();
        }

        public resultType DoPostSync<resultType>(string sPath, WebServiceParameterPacket parameter, bool CanCancel = false)
        {
            int loginAttempts = 0;
            List<Exception> exceptions = new List<Exception>();

            var settings = new JsonSerializerSettings() { DateFormatHandling = DateFormatHandling.MicrosoftDateFormat, DateParseHandling = DateParseHandling.DateTimeOffset, DateTimeZoneHandling = DateTimeZoneHandling.Local };

            for (int retry = 0; retry < RETRY_COUNT; retry++)
            {
                try
                {
                    parameter.Token = AuthUser.User.Token;
                    parameter.InstanceID = AuthUser.User.InstanceId;
                    string json = JsonConvert.SerializeObject(parameter, settings);
                    // Dates are written as \/Date(ms+hhmm)\/ and ParseJsonDate folds the offset
                    // into the milliseconds before sending.
                    json = ParseJsonDate(json);

                    StringContent strContent = new StringContent(json, Encoding.UTF8, MEDIA_TYPE);

                    string request = $"{client.BaseAddress?.ToString()}//{sPath}";
                    HttpResponseMessage response = CanCancel ? client.PostAsync(request, strContent, _cts.Token).Result : client.PostAsync(request, strContent).Result;

                    return ParseResponseFromServer<resultType>(response, sPath, parameter.SessionID);
                }
                catch (Exception ex)
                {
                    // Checked before RetryLogic, so a cancelled request ends at once with
                    // OperationCanceledException instead of being retried.
                    if (CanCancel && (_cts?.IsCancellationRequested ?? false))
                    {
                        _cts.Token.ThrowIfCancellationRequested();
                    }
                    else if (RetryLogic(exceptions, ex, ref retry, ref loginAttempts, sPath))
                    {
                        break;
                    }
                }
            }
            throw exceptions.FirstOrDefault();
        }

        /// <summary>
        /// Always passes the _cts token but has no cancellation branch, so a cancellation goes
        /// through RetryLogic like any error; the path given to it is 'Post-' plus sPath, which
        /// never equals 'Login'.
        /// </summary>
        public async Task<resultType> DoPost<resultType>(string sPath, WebServiceParameterPacket parameter)
        {
            int loginAttempts = 0;
            List<Exception> exceptions = new List<Exception>();

            var settings = new JsonSerializerSettings() { DateFormatHandling = DateFormatHandling.MicrosoftDateFormat, DateParseHandling = DateParseHandling.DateTimeOffset, DateTimeZoneHandling = DateTimeZoneHandling.Local };

            for (int retry = 0; retry < RETRY_COUNT; retry++)
            {
                try
                {
                    parameter.Token = AuthUser.User.Token;
                    parameter.InstanceID = AuthUser.User.InstanceId;
                    string json = JsonConvert.SerializeObject(parameter, settings);
                    json = ParseJsonDate(json);

                    StringContent strContent = new StringContent(json, Encoding.UTF8, MEDIA_TYPE);

                    HttpResponseMessage response = await client.PostAsync($"{client.BaseAddress?.ToString()}//{sPath}", strContent,_cts.Token);

                    return ParseResponseFromServer<resultType>(response, sPath, parameter.SessionID);
                }
                catch (Exception ex)
                {
                    if (RetryLogic(exceptions, ex, ref retry, ref loginAttempts, $"Post-{sPath}"))
                        break;
                }
            }
            throw exceptions.FirstOrDefault();
        }

        /// <summary>
        /// Posts with no body; the credentials travel in the query built from GetAuthString.
        /// </summary>
        public resultType DoPostSyncParam<resultType>(string sPath, WebServiceParameterPacket parameter)
        {
            int loginAttempts = 0;
            List<Exception> exceptions = new List<Exception>();
            
            for (int retry = 0; retry < RETRY_COUNT; retry++)
            {
                try
                {
                    parameter.Token = AuthUser.User.Token;
                    parameter.InstanceID = AuthUser.User.InstanceId;
                    string sURL = string.Format(GetAuthString(),parameter.Token,parameter.InstanceID,parameter.SessionID);

                    HttpResponseMessage response = client.PostAsync($"{client.BaseAddress?.ToString()}//{sPath}{sURL}",null).Result;

                    return ParseResponseFromServer<resultType>(response, sPath, parameter.SessionID);
                }
                catch (Exception ex)
                {
                    if (RetryLogic(exceptions, ex, ref retry, ref loginAttempts, sPath))
                        break;
                }
            }
            throw exceptions.FirstOrDefault();
        }

        /// <summary>
        /// Records the exception and returns true to end the caller's loop, false to try again. An
        /// exception whose message lacks 'Not Authenticated' stops at once, so only authentication
        /// failures are retried.
        /// </summary>
        private bool RetryLogic(List<Exception> exceptions, Exception ex, ref int retry, ref int loginAttempts, string Path = "")
        {
            exceptions.Add(ex);
            if (ex.Message != null && ex.Message.Contains("Not Authenticated"))
            {
                // On the third attempt, first the previous token is tried, then one fresh login if
                // the last reply came under 30 minutes ago and this is not the login post itself;
                // each path takes retry back by one so the loop makes one more attempt.
                if (retry == 2)
                {
                    // Example: with Token B and LastToken A, a failure at index 2 sets Token to A
                    // and retry to 1, so index 2 runs again; if that fails, Token equals LastToken
                    // and the login branch is tried.
                    if (AuthUser.User.Token != AuthUser.User.LastToken)
                    {
                        AuthUser.User.Token = AuthUser.User.LastToken;
                        retry -= 1; // don't burn retry count on this disaster
                        return false;
                    }
                    else if (Path != "Login" && (DateTime.Now - tLastCommunicationTime).TotalMinutes < iIdleTimeoutMinutes && loginAttempts < LOGIN_RETRY_COUNT && LoginAsUser(AuthUser.User.Password, AuthUser.User.AppKey, AuthUser.User.CompanyKey) == "")
                    {
                        // LoginAsUser is tested last, so it runs only when the other conditions
                        // hold; its reply sets the token the next attempt sends.
                        retry -= 1;
                        loginAttempts += 1; // burn an login attempt, then back to the regular attempt.
                        return false;
                    }
                }
                else
                {
                    // On the first two attempts an authentication failure just moves on to the
                    // next attempt.
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// T must be a WebServiceResultPacket type, since the result is cast to it through object;
        /// otherwise InvalidCastException is thrown.
        /// </summary>
        private T ParseResponseFromServer<T>(HttpResponseMessage response, string path, string sessionId)
        {
            response.EnsureSuccessStatusCode();
            T result;

            var settings = new JsonSerializerSettings() { DateFormatHandling = DateFormatHandling.MicrosoftDateFormat, DateParseHandling = DateParseHandling.DateTimeOffset, DateTimeZoneHandling = DateTimeZoneHandling.Local };
            var content = response.Content.ReadAsStringAsync().Result;
            content = ParseJsonDate(content);

            result = JsonConvert.DeserializeObject<T>(content, settings);
        
            // Update Token
            if (!string.IsNullOrEmpty(((WebServiceResultPacket)(object)result).Token))
            {
                string sToken = ((WebServiceResultPacket)(object)result).Token;

                // A token is adopted only if new to both slots: with Token A and LastToken Z, a
                // reply with B gives Token B and LastToken A; a later A changes nothing.
                if (sToken != AuthUser.User.Token && sToken != AuthUser.User.LastToken)
                {
                    AuthUser.User.LastToken = AuthUser.User.Token;
                    AuthUser.User.Token = sToken;
                }
            }

            // Set before the error check, so a reply carrying a service error still counts as
            // recent for the relogin timeout.
            tLastCommunicationTime = DateTime.Now;

            // check for errors                             
            if (((WebServiceResultPacket)(object)result).Error != null)
            {
                throw new Exception("Web Service Error: " + ((WebServiceResultPacket)(object)result).Error.Message + Environment.NewLine + Environment.NewLine + "Stack Trace: " + Environment.NewLine + ((WebServiceResultPacket)(object)result).Error.StackTrace);
            }


            return result;
        }
        /// <summary>
        /// The lazy pattern matches '\/Date(' up to the first ')', leaving the closing '\/' in
        /// place.
        /// </summary>
        private string ParseJsonDate(string Param)
        {
            Regex r = new Regex(@"\\/Date\((.*?)\)");

            return r.Replace(Param, new MatchEvaluator(GetUtcJsonDate));
        }
        
        /// <summary>
        /// Folds the offset into the milliseconds: for '\/Date(1000+0100)' the hours are 1 and the
        /// minutes 0, so 1000 + 3600000 gives '\/Date(3601000)'.
        /// </summary>
        private static string GetUtcJsonDate(Match m)
        {
            DateTime dt = new DateTime(1970, 1, 1);
            bool bIsNeg = false;
            string sDate = m.Value.Replace(@"\/Date(", "").Replace(@")", "");
            if (sDate.Length > 0)
            {
                // A leading minus belongs to the milliseconds, so it is removed before searching
                // for the offset sign and restored later.
                if (sDate[0] == '-')
                {
                    bIsNeg = true;
                    sDate = sDate.Substring(1, sDate.Length - 1);
                }

                //to get date to Json actual date
                string sSign = sDate.IndexOf("+") > 0 ? "+" : "-";
                int iSignPos = sDate.IndexOf(sSign);
                // With no offset, '+0000' is appended so the same parsing adds zero.
                if (iSignPos < 0)
                {
                    iSignPos = sDate.Length;
                    sDate += "+0000";
                }
                string sActualTicks = sDate.Substring(0, iSignPos);
                string sPositiveorNegative = sDate.Substring(iSignPos, 5);

                // The sign goes in front of both parts: '-0230' gives -2 hours and -30 minutes.
                int iHours = Convert.ToInt32(sSign + sPositiveorNegative.Substring(1, 2));
                int iMinutes = Convert.ToInt32(sSign + sPositiveorNegative.Substring(3, 2));
                if (bIsNeg)
                    sActualTicks = "-" + sActualTicks;

                return string.Format("\\/Date({0})", dt.AddMilliseconds(Convert.ToDouble(sActualTicks)).AddHours(iHours).AddMinutes(iMinutes).Subtract(dt).TotalMilliseconds.ToString());
            }
            return m.Value;
        }

    }
}
