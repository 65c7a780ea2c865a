using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using Elravel.MobileService.ServiceObjects;
using Elravel.Shared.ServiceObjects;
using Xunit;

namespace DraviLio.Tests
{
    /// <summary>
    /// The service client against the stand-in, which answers "Not Authenticated" to any token it
    /// did not issue.
    /// </summary>
    [Collection("service")]
    public class DataServiceTests
    {
        private readonly ServiceFixture service;
        private readonly DataService data = new DataService();

        public DataServiceTests(ServiceFixture service)
        {
            this.service = service;
            service.Reset();
            data.Refresh($"http://localhost:{service.Port}/fieldsales", "1", "DEMO");
        }

        /// <summary>
        /// Logs in as frmServiceLogin does.
        /// </summary>
        private void LogIn()
        {
            var user = data.LoginToWS("demo");
            // The user key from LoginToWS must be in AuthUser before LoginAsUser runs. The assert
            // expects an empty answer from LoginAsUser.
            AuthUser.User.UserKey = user.UserKey;
            Assert.Equal("", data.LoginAsUser("demo123", user.AppKey, user.Company.Key));
        }

        private LoadVELLENOImportResult Lookups()
        {
            return data.DoPostSync<LoadVELLENOImportResult>("VELLENO/GetVELLENOImport", new WebServiceParameterPacket { SessionID = "s" });
        }

        private int Calls(string text, int atLeast)
        {
            ServiceFixture.Wait(() => service.Lines.Count(l => l.Contains(text)) >= atLeast, 10, text);
            // The pause after the minimum is reached lets further retries reach the log, so a
            // count above atLeast shows up in the returned number.
            Thread.Sleep(300);
            return service.Lines.Count(l => l.Contains(text));
        }

        [Fact]
        public void ANewTokenIsKeptAndThePreviousOneRemembered()
        {
            AuthUser.User.Token = "before";
            LogIn();
            // A login replaces Token and keeps the token it replaced in LastToken.
            Assert.NotEqual("before", AuthUser.User.Token);
            Assert.Equal("before", AuthUser.User.LastToken);
            Assert.True(Lookups().IsSuccessful);
        }

        [Fact]
        public void NotAuthenticatedIsTriedAgainThenWithThePreviousToken()
        {
            LogIn();
            var issued = AuthUser.User.Token;
            // LastToken holds a token the service knows, while Token holds one it never issued.
            AuthUser.User.LastToken = issued;
            AuthUser.User.Token = "stale";

            Assert.True(Lookups().IsSuccessful);
            // Token ends back at the issued value, so the client went on to LastToken after the
            // stale one was refused. Exactly three refusals are logged.
            Assert.Equal(issued, AuthUser.User.Token);
            Assert.Equal(3, Calls("GetVELLENOImport: got an unknown token", 3));
        }

        [Fact]
        public void WhenThePreviousTokenFailsTooItLogsInOnceMore()
        {
            LogIn();
            // With both tokens stale, only a fresh login can succeed. The two login posts are the
            // one in LogIn and that fresh one.
            AuthUser.User.Token = AuthUser.User.LastToken = "stale";
            Assert.True(Lookups().IsSuccessful);
            Assert.NotEqual("stale", AuthUser.User.Token);
            Assert.Equal(2, Calls("POST Login: got", 2));

            // A fresh login that fails leaves the call failed.
            AuthUser.User.Token = AuthUser.User.LastToken = "stale";
            // The fresh login now uses a wrong password, so it fails too, and the call throws with
            // the service's message.
            AuthUser.User.Password = "wrong";
            Assert.Contains("Not Authenticated", Assert.ThrowsAny<Exception>(() => Lookups()).Message);
        }

        [Fact]
        public void ALoginPostThatIsNotAuthenticatedTooEndsTheCall()
        {
            LogIn();
            AuthUser.User.Token = AuthUser.User.LastToken = "stale";
            // Every call, the log-in post included, is not authenticated until the thirtieth.
            int calls = 0;
            // The proxy answers Not Authenticated to the first thirty posts, log-in posts
            // included, so the counter holds how many posts the client made before giving up.
            using (var proxy = new ServiceProxy(service, (path, body, pass) => Interlocked.Increment(ref calls) > 30 ? pass() : @"{""Error"":{""Message"":""Not Authenticated""}}"))
            {
                data.Refresh($"http://localhost:{proxy.Port}/fieldsales", "1", "DEMO");
                Assert.Contains("Not Authenticated", Assert.ThrowsAny<Exception>(() => Lookups()).Message);
                // Three tries of the call, then three of the one fresh log-in.
                Assert.Equal(6, calls);
            }
        }

        [Fact]
        public void AnErrorInTheAnswerBecomesAnExceptionWithoutRetry()
        {
            LogIn();
            var error = Assert.ThrowsAny<Exception>(() => data.DoPostSync<WebServiceResultPacket>("VELLENO/NoSuchCall", new WebServiceParameterPacket()));
            Assert.StartsWith("Web Service Error: Unknown call velleno/nosuchcall", error.Message);
            // One logged NoSuchCall line shows the error answer was not retried.
            Assert.Equal(1, Calls("NoSuchCall", 1));
        }

        [Fact]
        public void MicrosoftDatesAreMovedByTheirOffset()
        {
            // ParseJsonDate is private and is reached by reflection. If it is renamed or its
            // parameters change, parse is null and the Invoke below fails.
            var parse = typeof(DataService).GetMethod("ParseJsonDate", BindingFlags.NonPublic | BindingFlags.Instance);
            Func<string, string> convert = json => (string)parse.Invoke(data, new object[] { json });

            // An offset of +0130 is 90 minutes, or 5,400,000 ms, so Date(0+0130) becomes
            // Date(5400000). A minus offset subtracts; for example, -7200000 plus one hour gives
            // -3600000. A date with no offset is left as it is.
            Assert.Equal(@"{""a"":""\/Date(5400000)\/""}", convert(@"{""a"":""\/Date(0+0130)\/""}"));
            Assert.Equal(@"""\/Date(0)\/""", convert(@"""\/Date(5400000-0130)\/"""));
            Assert.Equal(@"""\/Date(-3600000)\/""", convert(@"""\/Date(-7200000+0100)\/"""));
            Assert.Equal(@"""\/Date(1000)\/""", convert(@"""\/Date(1000)\/"""));
        }
    }
}
