// Stand-in for the Infragistics controls: buttons, labels and panels of Infragistics.Win.Misc,
// built on the System.Windows.Forms controls.
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraButton : Button
    {
        public UIElementButtonStyle ButtonStyle { get; set; }
    }

    public class UltraLabel : Label
    {
    }

    /// <summary>
    /// A panel whose child controls go into ClientArea, which fills it.
    /// </summary>
    public class UltraPanel : Panel
    {
        public Panel ClientArea { get; } = new Panel { Dock = DockStyle.Fill };

        public UltraPanel()
        {
            Controls.Add(ClientArea);
        }
    }
}
