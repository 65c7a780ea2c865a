// Stand-in for the Infragistics controls: the toolbar manager of Infragistics.Win.UltraWinToolbars,
// shown as a System.Windows.Forms ToolStrip in the top dock area.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum ToolDisplayStyle { Default, ImageAndText }

    public enum ToolbarStyle { Default, Office2000 }

    public enum DockedPosition { Left, Right, Top, Bottom }

    public class ToolAppearances
    {
        public Appearance Appearance { get; set; }
    }

    /// <summary>
    /// What every copy of a tool with the same key shares; a change shows at once on its button.
    /// </summary>
    public class SharedProps
    {
        private bool enabled = true, visible = true;
        internal event EventHandler Changed;

        public ToolAppearances AppearancesLarge { get; } = new ToolAppearances();
        public ToolAppearances AppearancesSmall { get; } = new ToolAppearances();
        public string Caption { get; set; }
        public ToolDisplayStyle DisplayStyle { get; set; }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Changed?.Invoke(this, EventArgs.Empty); }
        }
    }

    public abstract class ToolBase
    {
        public string Key { get; }
        public SharedProps SharedProps { get; internal set; } = new SharedProps();
        public SharedProps SharedPropsInternal => SharedProps;

        protected ToolBase(string key)
        {
            Key = key;
        }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key)
        {
        }
    }

    public class ToolsCollection : List<ToolBase>
    {
        public ToolBase this[string key] => Find(t => t.Key == key) ?? throw new KeyNotFoundException(key);
    }

    public class UltraToolbar
    {
        public string Key { get; }
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public ToolsCollection NonInheritedTools { get; } = new ToolsCollection();
        public string Text { get; set; }

        public UltraToolbar(string key)
        {
            Key = key;
        }
    }

    public class ToolbarSettings
    {
        public DefaultableBoolean AllowCustomize { get; set; }
        public DefaultableBoolean AllowDockBottom { get; set; }
        public DefaultableBoolean AllowDockLeft { get; set; }
        public DefaultableBoolean AllowDockRight { get; set; }
        public DefaultableBoolean AllowDockTop { get; set; }
        public DefaultableBoolean AllowFloating { get; set; }
        public DefaultableBoolean AllowHiding { get; set; }
        public DefaultableBoolean FillEntireRow { get; set; }
    }

    public class ToolClickEventArgs : EventArgs
    {
        public ToolBase Tool { get; }

        public ToolClickEventArgs(ToolBase tool)
        {
            Tool = tool;
        }
    }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    /// <summary>
    /// Once initialized, shows each toolbar as a ToolStrip in the top dock area: one button per
    /// tool, with the caption and image of the manager's tool of that key. A click raises ToolClick
    /// with that tool.
    /// </summary>
    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        internal UltraToolbarsDockArea TopArea;

        public int DesignerFlags { get; set; }
        public Control DockWithinContainer { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public ToolbarStyle Style { get; set; }
        public List<UltraToolbar> Toolbars { get; } = new List<UltraToolbar>();
        public ToolbarSettings ToolbarSettings { get; } = new ToolbarSettings();
        public ToolsCollection Tools { get; } = new ToolsCollection();

        public event ToolClickEventHandler ToolClick;

        public UltraToolbarsManager(IContainer container)
        {
            container?.Add(this);
        }

        public void BeginInit()
        {
        }

        /// <summary>
        /// The strips are built here once, from the toolbars and tools present now. In this stub a
        /// toolbar or tool added later never appears, unlike Infragistics, where the manager shows
        /// it.
        /// </summary>
        public void EndInit()
        {
            Control host = (Control)TopArea ?? DockWithinContainer;
            foreach (var toolbar in Toolbars)
            {
                var strip = new ToolStrip { Text = toolbar.Text, Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden };
                foreach (var tool in toolbar.NonInheritedTools)
                {
                    var shared = Tools[tool.Key];
                    tool.SharedProps = shared.SharedProps;
                    var button = new ToolStripButton(shared.SharedProps.Caption, shared.SharedProps.AppearancesSmall.Appearance?.Image as Image)
                    {
                        Name = tool.Key,
                        DisplayStyle = ToolStripItemDisplayStyle.ImageAndText
                    };
                    // Only Enabled and Visible follow later changes. In this stub a Caption or
                    // image set after EndInit never reaches the button, while Infragistics updates
                    // the tool at once.
                    EventHandler update = (s, e) =>
                    {
                        button.Enabled = shared.SharedProps.Enabled;
                        button.Available = shared.SharedProps.Visible;
                    };
                    update(null, null);
                    shared.SharedProps.Changed += update;
                    button.Click += (s, e) => ToolClick?.Invoke(this, new ToolClickEventArgs(shared));
                    strip.Items.Add(button);
                }
                host.Controls.Add(strip);
            }
        }
    }

    /// <summary>
    /// A strip along one side of the form, docked there; the top one holds the toolbars.
    /// </summary>
    public class UltraToolbarsDockArea : Control
    {
        private DockedPosition position;
        private UltraToolbarsManager manager;

        public DockedPosition DockedPosition
        {
            get { return position; }
            set
            {
                position = value;
                Dock = value == DockedPosition.Left ? DockStyle.Left : value == DockedPosition.Right ? DockStyle.Right :
                       value == DockedPosition.Top ? DockStyle.Top : DockStyle.Bottom;
            }
        }

        public UltraToolbarsManager ToolbarsManager
        {
            get { return manager; }
            set
            {
                manager = value;
                if (position == DockedPosition.Top)
                    manager.TopArea = this;
            }
        }
    }
}
