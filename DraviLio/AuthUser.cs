/*
 * Holds one shared, mutable set of session values, reached through the static User property. The
 * login dialog fills in the service address, version, company and user key.
 */
namespace DraviLio
{
    public sealed class AuthUser
    {
        public int UserKey { get; set; }
        public string Token { get; set; }
        public string LastToken { get; set; }
        public string InstanceId { get; set; }
        public string Password { get; set; }
        public string WsAdd { get; set; }
        public string SerVer { get; set; }
        public string CompId { get; set; }
        public int AppKey { get; set; }
        public int CompanyKey { get; set; }

        /// <summary>
        /// Created once and never replaced, so every reader sees the same instance.
        /// </summary>
        private static AuthUser _authUser = new AuthUser();

        public static AuthUser User
        {
            get { return _authUser; }
        }
    }
}
