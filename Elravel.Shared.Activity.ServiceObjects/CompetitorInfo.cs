/*
 * Describes one competitor entry by type and product group, with free-text notes and an optional
 * photo reference.
 */
using Elravel.Shared.ServiceObjects;

namespace Elravel.Shared.Activity.ServiceObjects
{
    public class CompetitorInfo
    {
        public int Type { get; set; }
        public int ProdGrpKey { get; set; }
        public string Desc { get; set; }
        public string Notes { get; set; }
        public BlobReference Photo { get; set; }
    }
}
