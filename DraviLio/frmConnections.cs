using System;
using System.Windows.Forms;
using System.Xml;
using Infragistics.Win.UltraWinEditors;

namespace DraviLio
{
    /// <summary>
    /// Edits the web-service connections listed in the caller's .config, the same nodes that
    /// frmServiceLogin.LoadSettings reads. Changes are written back only by OK.
    /// </summary>
    public partial class frmConnections : Form
    {
        /// <summary>
        /// The connid of the connection chosen when OK closed the editor.
        /// </summary>
        public string strCurrentConnID = "";

        private readonly string configFile;
        private readonly XmlDocument config = new XmlDocument();
        private readonly XmlNode login;
        /// <summary>
        /// Set while the editors are filled from a node, so that filling them changes nothing.
        /// </summary>
        private bool showing;

        /// <summary>
        /// Opens on the connection whose connid or connstr equals conn, else on the first one.
        /// </summary>
        public frmConnections(object caller, string conn)
        {
            InitializeComponent();

            configFile = new System.Uri(caller.GetType().Assembly.CodeBase).LocalPath + ".config";
            config.Load(configFile);
            login = config.SelectSingleNode("configuration/connections/login");

            XmlNode selected = null;
            foreach (XmlNode c in login.ChildNodes)
            {
                if (c.Attributes["connid"].Value == conn || c.Attributes["connstr"].Value == conn)
                    selected = c;
            }
            LoadList(selected);
        }

        private XmlElement Selection
        {
            get { return cmbConn.SelectedItem?.DataValue as XmlElement; }
        }

        private void LoadList(XmlNode selected)
        {
            cmbConn.Items.Clear();
            foreach (XmlNode c in login.ChildNodes)
            {
                cmbConn.Items.Add(c, c.Attributes["desc"].Value);
                if (c == selected)
                    cmbConn.SelectedIndex = cmbConn.Items.Count - 1;
            }

            if (cmbConn.SelectedIndex < 0 && cmbConn.Items.Count > 0)
                cmbConn.SelectedIndex = 0;

            ShowSelection();
        }

        private void ShowSelection()
        {
            showing = true;
            foreach (UltraTextEditor editor in new[] { teDesc, teConnID, teConnStr, teVer, teComp })
            {
                editor.Text = Selection?.GetAttribute((string)editor.Tag) ?? "";
                editor.Enabled = Selection != null;
            }
            btnDelete.Enabled = Selection != null;
            showing = false;
        }

        private void cmbConn_ValueChanged(object sender, EventArgs e)
        {
            ShowSelection();
        }

        /// <summary>
        /// Each editor's Tag names the attribute of the connection node that it edits.
        /// </summary>
        private void teField_ValueChanged(object sender, EventArgs e)
        {
            if (!showing && Selection != null)
            {
                var editor = (UltraTextEditor)sender;
                Selection.SetAttribute((string)editor.Tag, editor.Text);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The new connection gets the next free numeric connid.
            int connid = 0;
            foreach (XmlNode c in login.ChildNodes)
            {
                int id;
                if (int.TryParse(c.Attributes["connid"].Value, out id) && id > connid)
                    connid = id;
            }

            XmlElement node = config.CreateElement(login.FirstChild?.Name ?? "connection");
            node.SetAttribute("desc", "New connection");
            node.SetAttribute("connid", (connid + 1).ToString());
            node.SetAttribute("connstr", "");
            node.SetAttribute("ver", "");
            node.SetAttribute("comp", "");
            login.AppendChild(node);

            LoadList(node);
            teDesc.Focus();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            login.RemoveChild(Selection);
            LoadList(null);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            config.Save(configFile);
            strCurrentConnID = Selection?.GetAttribute("connid") ?? "";
        }
    }
}
