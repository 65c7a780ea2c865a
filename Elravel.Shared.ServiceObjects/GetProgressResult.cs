/*
 * Result packet reporting progress as display text plus a double-valued completion figure.
 */
using Newtonsoft.Json;

namespace Elravel.Shared.ServiceObjects
{
    public class GetProgressResult : WebServiceResultPacket
    {
        public string ProgressText { get; set; }
        public double PercentComplete { get; set; }
    }
}
