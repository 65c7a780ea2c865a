/*
 * Result packet whose only added field is the PasswordOK flag.
 */
namespace Elravel.Shared.ServiceObjects
{
    public class CheckPasswordHistoryResult : WebServiceResultPacket
    {
        public bool PasswordOK { get; set; }
    }
}
