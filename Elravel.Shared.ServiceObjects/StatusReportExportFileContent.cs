/*
 * Top level of a status report export: a single list of report settings.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Elravel.Shared.ServiceObjects
{
    public class StatusReportExportFileContent
    {
        public List<StatusReportConfig> Reports { get; set; }
    }
}
