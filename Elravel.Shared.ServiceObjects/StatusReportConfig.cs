/*
 * Settings for one status report. These are the key, Desc text and display order, its scripts and
 * app-form links, and its layout, category and sub-category. It also holds the company key,
 * SpecURL, the ExportOnly value and a version string.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Elravel.Shared.ServiceObjects
{
    public class StatusReportConfig
    {
        public int Key { get; set; }
        public string Desc { get; set; }
        public int DspOrder { get; set; }
        public List<StatusReportScript> Scripts { get; set; }
        public List<StatusReportAppFormRel> AppFormRels { get; set; }
        public string Layout { get; set; }
        public string Category { get; set; }
        public string SubCategory { get; set; }
        public int CompanyKey { get; set; }
        public string SpecURL { get; set; }
        /// <summary>
        /// ExportOnly is held as a string rather than a bool, so its values are text.
        /// </summary>
        public string ExportOnly { get; set; }
        public string ReportVersion { get; set; }
    }
}
