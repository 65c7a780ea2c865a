using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using Elravel.Shared.ServiceObjects;
using System.Xml;

namespace DraviLio
{
    public partial class frmServiceLogin : Form
    {
        /// <summary>
        /// Created in Load, so handlers that use it rely on the form having loaded first.
        /// </summary>
        DataService _dataService;
        /// <summary>
        /// The object whose assembly's .config file supplies the connection list and the saved
        /// keys.
        /// </summary>
        private object caller;

        public frmServiceLogin(object sender)
        {
            InitializeComponent();
            caller = sender;
        }

        private void frmServiceLogin_Load(object sender, EventArgs e)
        {
            // OK stays disabled until cmbDb_ValueChanged sees a selected connection.
            btnOK.Enabled = false;

            // An empty id means no particular connection was asked for, so the last used one is
            // preselected.
            LoadSettings("");

            _dataService = new DataService();
        }

        /// <summary>
        /// Rebuilds the connection list from the login nodes in the caller's .config and selects
        /// the one whose connid equals strConn. Returns false once the error has been shown if the
        /// file or an attribute cannot be read.
        /// </summary>
        private bool LoadSettings(string strConn)
        {
            try
            {
                //Get user last logged in
                teUser.Text = Common.GetKey(caller, "User", "");

                //Populate the dropdown with connections
                cmbDb.Items.Clear();

                XmlDocument configXml = new XmlDocument();
                // The file is read as plain XML because the connection list sits in a custom
                // section, not in appSettings.
                configXml.Load(new Uri(caller.GetType().Assembly.CodeBase).LocalPath + ".config");

                XmlNode loginNode = configXml.SelectSingleNode("configuration/connections/login");
                if (loginNode != null)
                {
                    foreach (XmlNode connection in loginNode)
                    {
                        // The XmlNode itself is stored as the item value so later handlers can
                        // read connid, connstr, ver and comp from it. A node without desc throws
                        // and aborts the whole list.
                        cmbDb.Items.Add(connection, connection.Attributes["desc"].Value);

                        if (strConn == connection.Attributes["connid"].Value)
                        {
                            // With duplicate connids the later match wins, since each match
                            // overwrites the selection.
                            cmbDb.SelectedIndex = cmbDb.Items.Count - 1;
                        }
                    }
                }

                if (strConn == "")
                {
                    SetLastConn(); //Pre-select last conn id if no strconn passed
                }

                // Fallback when neither strConn nor the saved id matched anything.
                if (cmbDb.SelectedIndex < 0 && cmbDb.Items.Count > 0)
                {
                    cmbDb.SelectedIndex = 0;    //pre-select first connection
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not retrieve connections\r\nError: " + ex.Message, "Error", MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
                return false;
            }

            // With a connection chosen or no user name to fill in, focus goes to the password box.
            if (cmbDb.SelectedIndex >= 0 || string.IsNullOrEmpty(teUser.Text))
            {
                //A connection is selected or nothing in username to prompt
                //For password first
                tePass.Enabled = true;
                tePass.Focus();
            }
            else
            {
                tePass.Enabled = false;
            }

            return true;
        }

        /// <summary>
        /// Selects the item whose connid equals the saved LastConn key, or the first item when the
        /// key is empty or unmatched. Does nothing on an empty list.
        /// </summary>
        private void SetLastConn()
        {
            //Pre-select last conn id
            if (cmbDb.Items.Count > 0)
            {
                // Read through this form rather than caller, unlike the other key lookups.
                string connid = Common.GetKey(this, "LastConn", "");
                if (connid != "")
                {
                    for (int i = 0; i < cmbDb.Items.Count; i++)
                    {
                        if (((XmlNode)cmbDb.Items[i].DataValue).Attributes["connid"].Value == connid)
                        {
                            cmbDb.SelectedIndex = i;
                            return;
                        }
                    }
                }

                cmbDb.SelectedIndex = 0;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // These are the values last written by CheckDBConnection, read back from the
                // config file, so login targets the last connection that passed that step.
                AuthUser.User.WsAdd = Common.GetKey(caller, "WebService");
                AuthUser.User.SerVer = Common.GetKey(caller, "WSVersion");
                AuthUser.User.CompId = Common.GetKey(caller, "Company");

                //Save username for next time.
                Common.SetKey(caller, "User", teUser.Text);

                //Refresh the Data Service acording to the selected Web Service
                _dataService.Refresh(AuthUser.User.WsAdd, AuthUser.User.SerVer, AuthUser.User.CompId);

                //Try login on the selected WS
                LicensedUser lu = _dataService.LoginToWS(teUser.Text);

                // A null result means the web service does not know this user name.
                if (lu != null)
                {
                    AuthUser.User.UserKey = lu.UserKey;

                    //User is found, try login on the selected DB
                    string sError = _dataService.LoginAsUser(tePass.Text, lu.AppKey, lu.Company.Key);

                    // LoginAsUser returns an empty string on success and message text otherwise.
                    if (sError == "")
                    {
                        //No Error. Login OK!
                        this.DialogResult = DialogResult.OK;
                        // Returning here skips the reset to None below, so the dialog closes with
                        // OK.
                        return;
                    }
                    else
                    {
                        MessageBox.Show(sError, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show("User does not exist", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // Only a successful login sets DialogResult.OK, so a failed one leaves the dialog
                // open. (btnOK itself carries no DialogResult: under Mono a button's DialogResult
                // closes a modal form at once, before this handler could reset it.)
                this.DialogResult = DialogResult.None;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not login.\r\r(Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.DialogResult = DialogResult.None;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void cmbDb_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            // Opens the editor positioned on the saved LastConn value.
            EditConnections(Common.GetKey(caller, "LastConn", ""));
        }

        private void EditConnections(string conn)
        {
            using (frmConnections frm = new frmConnections(caller, conn))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Reloads the list and selects the connection that was current when the editor
                    // closed.
                    LoadSettings(frm.strCurrentConnID);
                }
            }
        }

        /// <summary>
        /// Choosing a connection writes it to the config at once. On failure the user may edit
        /// connections and retry until it succeeds or they cancel.
        /// </summary>
        private void cmbDb_ValueChanged(object sender, EventArgs e)
        {
            if (cmbDb.SelectedIndex >= 0)
            {
                btnOK.Enabled = true;
                
                XmlNode selection = (XmlNode)cmbDb.SelectedItem.DataValue;
                
                if (selection != null)
                {
                    Common.SetKey(caller, "LastConn", selection.Attributes["desc"].Value);
                    
                    string sError = "";
                    
                    while (!CheckDBConnection(selection.Attributes["connid"].Value, selection.Attributes["connstr"].Value, selection.Attributes["ver"].Value, selection.Attributes["comp"].Value, ref sError))
                    {
                        if (MessageBox.Show(sError + "\r\n\r\nEdit connections?", "Information", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            EditConnections(selection.Attributes["connstr"].Value);

                            // Read again because EditConnections reloads the list and may change
                            // the selection.
                            selection = (XmlNode)cmbDb.SelectedItem.DataValue;
                        }
                        else
                        {
                            break;
                        }
                    }
                }
            }
            else
            {
                btnOK.Enabled = false;
            }
        }

        /// <summary>
        /// Stores the chosen connection's address, version, company and id in the exe's config
        /// file. Any exception becomes sError and a false result.
        /// </summary>
        private bool CheckDBConnection(string sConnID, string sDBConn, string sVersion, string sComp, ref string sError)
        {
            this.Update();
            
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                string codebase = new Uri(caller.GetType().Assembly.CodeBase).LocalPath;
                // Opens the config of DraviLio.exe in the caller assembly's folder.
                Configuration config = ConfigurationManager.OpenExeConfiguration(Path.GetDirectoryName(codebase) + "\\DraviLio.exe");
                
                // Each key is added when missing and overwritten otherwise, so a config without
                // these keys gains them.
                if (config.AppSettings.Settings["WebService"] == null)
                {
                    config.AppSettings.Settings.Add("WebService", sDBConn);
                }
                else
                {
                    config.AppSettings.Settings["WebService"].Value = sDBConn;
                }

                if (config.AppSettings.Settings["WSVersion"] == null)
                {
                    config.AppSettings.Settings.Add("WSVersion", sVersion);
                }
                else
                {
                    config.AppSettings.Settings["WSVersion"].Value = sVersion;
                }

                if (config.AppSettings.Settings["Company"] == null)
                {
                    config.AppSettings.Settings.Add("Company", sComp);
                }
                else
                {
                    config.AppSettings.Settings["Company"].Value = sComp;
                }

                if (config.AppSettings.Settings["LastConn"] == null)
                {
                    config.AppSettings.Settings.Add("LastConn", sConnID);
                }
                else
                {
                    config.AppSettings.Settings["LastConn"].Value = sConnID;
                }

                // Modified writes only the settings that changed. btnOK_Click reads them back
                // from the file.
                config.Save(ConfigurationSaveMode.Modified);

                return true;
            }
            catch (Exception ex)
            {
                sError = "Could not connect to the selected database.\r\nError: " + ex.Message;
                return false;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }

        private void tePass_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the password box runs the same login as the OK button, while that button is
            // enabled; the handler ignores its arguments.
            if (e.KeyCode == Keys.Enter && btnOK.Enabled)
            {
                btnOK_Click(null, null);
            }
        }

    }
}
