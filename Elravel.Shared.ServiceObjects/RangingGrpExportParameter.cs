using System.Collections.Generic;

namespace Elravel.Shared.ServiceObjects
{
    /// <summary>
    /// Represents the parameter for a request to export a report to excel
    /// This one is for the ranking group member report
    /// </summary>
    public class RangingGrpExportParameter : WebServiceParameterPacket
    {
        #region data members
        /// <summary>
        /// Identifies the ranging group whose member report is exported.
        /// </summary>
        public int RangingKey { get; set; }

        /// <summary>
        /// Extra columns to include in the export; the shown code sets no default, so this may be
        /// null.
        /// </summary>
        public List<ServiceObjects.Rel> OptionalFields { get; set; }
        #endregion data members
    }
}
