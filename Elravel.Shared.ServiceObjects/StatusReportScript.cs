/*
 * One status report script: its key, Desc text, the script text, and the IsALScript flag.
 */
using Newtonsoft.Json;

namespace Elravel.Shared.ServiceObjects
{
    public class StatusReportScript
    {
        public int Key { get; set; }
        public string Desc { get; set; }
        public string Script { get; set; }
        public bool IsALScript { get; set; }
    }
}
