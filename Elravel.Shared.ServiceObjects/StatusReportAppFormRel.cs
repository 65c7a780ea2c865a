/*
 * Pairs an App integer with a Form integer, for use in a status report's AppFormRels list.
 */
using Newtonsoft.Json;

namespace Elravel.Shared.ServiceObjects
{
    public class StatusReportAppFormRel
    {
        public int App { get; set; }
        public int Form { get; set; }
    }
}
