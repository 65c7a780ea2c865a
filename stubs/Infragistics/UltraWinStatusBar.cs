// Stand-in for the Infragistics controls: the status bar of Infragistics.Win.UltraWinStatusBar,
// built on a System.Windows.Forms StatusStrip.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
    /// <summary>
    /// Only what the program calls is kept, so most of this file needs no comment.
    /// </summary>
    public enum PanelSizingMode { Default, Spring }

    public enum PanelStyle { Default, Progress }

    /// <summary>
    /// Value and Maximum of a progress panel's bar.
    /// </summary>
    public class ProgressBarInfo
    {
        internal readonly ToolStripProgressBar Bar = new ToolStripProgressBar { Width = 200 };

        public int Value
        {
            get { return Bar.Value; }
            set { Bar.Value = value; }
        }

        public int Maximum
        {
            get { return Bar.Maximum; }
            set { Bar.Maximum = value; }
        }
    }

    /// <summary>
    /// A panel of the status bar: a text, or a progress bar when Style is Progress.
    /// </summary>
    public class UltraStatusPanel
    {
        private readonly ToolStripStatusLabel label = new ToolStripStatusLabel();
        private bool visible = true;

        public ProgressBarInfo ProgressBarInfo { get; } = new ProgressBarInfo();
        public PanelStyle Style { get; set; }

        public PanelSizingMode SizingMode
        {
            get { return label.Spring ? PanelSizingMode.Spring : PanelSizingMode.Default; }
            set { label.Spring = value == PanelSizingMode.Spring; }
        }

        public string Text
        {
            get { return label.Text; }
            set { label.Text = value; }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Item.Visible = value; }
        }

        /// <summary>
        /// Style picks the item each time it is read, but AddRange adds the item only once. A Style
        /// set later shows nothing new in this stub, unlike Infragistics, which redraws the panel.
        /// </summary>
        internal ToolStripItem Item => Style == PanelStyle.Progress ? (ToolStripItem)ProgressBarInfo.Bar : label;
    }

    public class UltraStatusPanelsCollection
    {
        private readonly List<UltraStatusPanel> panels = new List<UltraStatusPanel>();
        private readonly StatusStrip owner;

        internal UltraStatusPanelsCollection(StatusStrip owner)
        {
            this.owner = owner;
        }

        public UltraStatusPanel this[int index] => panels[index];

        public void AddRange(UltraStatusPanel[] items)
        {
            foreach (var panel in items)
            {
                panels.Add(panel);
                owner.Items.Add(panel.Item);
            }
        }
    }

    public class UltraStatusBar : StatusStrip, ISupportInitialize
    {
        public UltraStatusPanelsCollection Panels { get; }

        public UltraStatusBar()
        {
            Panels = new UltraStatusPanelsCollection(this);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
