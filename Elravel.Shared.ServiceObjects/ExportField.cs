/*
 * Describes one selectable export field with a description, integer type, key and value, and
 * header text. Its Selected and MandatoryLabel flags both default to false.
 */
namespace Elravel.Shared.ServiceObjects
{
    /// <summary>
    /// Represents an export field
    /// </summary>
    public class ExportField
    {
        #region data members
        public string Description { get; set; }

        public int FieldType { get; set; }

        public int KeyValue { get; set; }

        public int Value { get; set; }

        public string Header { get; set; }

        public bool Selected { get; set; }

        public bool MandatoryLabel { get; set; }
        #endregion data members
    }
}
