/*
 * Holds mail server connection settings: host, port, user name, password, an SSL switch and an
 * integer SecurityProtocol whose meaning is left to the code that reads it.
 */
namespace Elravel.Shared.ServiceObjects
{
    /// <summary>
    /// Represents an email server configuration
    /// </summary>
    public class EmailServerConfig
    {
        #region data members
        public string HostName { get; set; }

        public int Port { get; set; }

        public string UserName { get; set; }

        public string Password { get; set; }

        public bool EnableSSL { get; set; }

        public int SecurityProtocol { get; set; }
        #endregion data members
    }
}
