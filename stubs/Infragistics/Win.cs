// Stand-in for the Infragistics controls: the shared types of Infragistics.Win, built on
// System.Windows.Forms with only the members that this program calls.
namespace Infragistics.Win
{
    public class Appearance
    {
        /// <summary>
        /// An Image, or anything else, which is then not shown.
        /// </summary>
        public object Image { get; set; }
    }

    /// <summary>
    /// One entry of a combo: the value kept by the program and the text shown.
    /// </summary>
    public class ValueListItem
    {
        public object DataValue { get; set; }
        public string DisplayText { get; set; }

        public ValueListItem()
        {
        }

        public ValueListItem(object dataValue, string displayText)
        {
            DataValue = dataValue;
            DisplayText = displayText;
        }

        public override string ToString()
        {
            return DisplayText ?? DataValue?.ToString() ?? "";
        }
    }

    public enum DropDownStyle { Default, DropDown, DropDownList }

    public enum UIElementButtonStyle { Default }

    public enum DefaultableBoolean { Default, True, False }

    public enum ButtonDisplayStyle { Default, Always }
}
