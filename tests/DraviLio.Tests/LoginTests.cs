/*
 * Drives the real program's login dialog and its connection editor from the test thread through
 * RunningApp, and checks what the dialog shows and what it writes to the XML config and the saved
 * user keys. Each test gets a fresh config from the fixture's Reset. A test may edit the config or
 * the keys before it starts a RunningApp, because the program reads them when it starts. Reads use
 * On and edits use Do, both on the UI thread. Clicks that open or close a modal dialog use Post,
 * so the test thread never waits inside the dialog's own loop.
 */
using System.Reflection;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Infragistics.Win.UltraWinEditors;
using Xunit;

namespace DraviLio.Tests
{
    [Collection("service")]
    public class LoginTests
    {
        private readonly ServiceFixture service;

        public LoginTests(ServiceFixture service)
        {
            this.service = service;
            // xUnit builds a new instance for each test, so this Reset runs before every test and
            // no config or key change carries over from the test before.
            service.Reset();
        }

        /// <summary>
        /// Loads from disk on each call, so a read after the program saves sees the saved file.
        /// </summary>
        private static XmlDocument Config()
        {
            var config = new XmlDocument();
            config.Load(ServiceFixture.ConfigFile);
            return config;
        }

        private static XmlNodeList Connections()
        {
            // Every child element of login counts as a connection, whatever its name, in document
            // order.
            return Config().SelectNodes("configuration/connections/login/*");
        }

        /// <summary>
        /// Adds a second connection, "Backup" with connid 2, to the shipped one (connid 1).
        /// </summary>
        private static void AddSecondConnection()
        {
            var config = Config();
            var login = config.SelectSingleNode("configuration/connections/login");
            // Needs at least one connection in the shipped config. The deep clone keeps the
            // element name and any attribute that is not overwritten below.
            var second = (XmlElement)login.FirstChild.CloneNode(true);
            second.SetAttribute("desc", "Backup");
            second.SetAttribute("connid", "2");
            second.SetAttribute("connstr", "http://localhost:1/backup");
            second.SetAttribute("ver", "7");
            second.SetAttribute("comp", "OTHER");
            login.AppendChild(second);
            // Saved before any RunningApp starts, so the program loads both connections.
            config.Save(ServiceFixture.ConfigFile);
        }

        [Fact]
        public void StartOpensTheMainWindowWithTheLoginDialogOverIt()
        {
            using (var app = new RunningApp())
            {
                var login = app.WaitForm<frmServiceLogin>();
                Assert.Equal("VELLENO Importer", app.On(() => app.Main.Text));
                // Modal being true while the main window is visible shows the dialog was opened
                // with ShowDialog over the shown main window.
                Assert.True(app.On(() => login.Modal && app.Main.Visible));
                // Keys and captions pair up by position.
                Assert.Equal(new[] { "Start Import", "Cancel Import", "Open Log", "Close" },
                    new[] { "btnStart", "btnCancel", "btnLog", "btnClose" }.Select(k => app.Tool(k).Text));
                Assert.False(app.On(() => app.Tool("btnOpen").Available));
                // The version text is the first item of the main window's only status strip.
                Assert.StartsWith(" Version ", app.On(() => app.Main.Controls.OfType<StatusStrip>().Single().Items[0].Text));
            }
        }

        [Fact]
        public void TheDialogListsTheConnectionsAndPreselectsTheLastOneAndTheLastUser()
        {
            AddSecondConnection();
            // LastConn holds a connid, not a list index, so "2" selects Backup even though it is
            // item 1.
            Common.SetKey(AuthUser.User, "LastConn", "2");
            Common.SetKey(AuthUser.User, "User", "demo");
            using (var app = new RunningApp())
            {
                var login = app.WaitForm<frmServiceLogin>();
                Assert.Equal(new[] { "Field sales service on this machine", "Backup" },
                    app.On(() => Enumerable.Range(0, login.cmbDb.Items.Count).Select(i => login.cmbDb.Items[i].DisplayText).ToArray()));
                Assert.Equal("Backup", app.On(() => login.cmbDb.Text));
                Assert.Equal("demo", app.On(() => RunningApp.Find<UltraTextEditor>(login, "teUser").Text));
            }

            // A saved connection that is no longer listed leaves the first one selected.
            Common.SetKey(AuthUser.User, "LastConn", "9");
            using (var app = new RunningApp())
            {
                var login = app.WaitForm<frmServiceLogin>();
                // A LastConn of "9" matches no connid, so the selection falls back to index 0.
                Assert.Equal(0, app.On(() => login.cmbDb.SelectedIndex));
            }
        }

        [Fact]
        public void ChoosingAConnectionSavesItAndEnablesOk()
        {
            AddSecondConnection();
            using (var app = new RunningApp())
            {
                var login = app.WaitForm<frmServiceLogin>();
                // Do returns only after the selection handler has run, so the keys read below are
                // already saved.
                app.Do(() => login.cmbDb.SelectedIndex = 1);

                Assert.True(app.On(() => RunningApp.Find<Button>(login, "btnOK").Enabled));
                // Choosing a connection copies its connstr, ver, comp and connid into WebService,
                // WSVersion, Company and LastConn.
                Assert.Equal("http://localhost:1/backup", Common.GetKey(AuthUser.User, "WebService"));
                Assert.Equal("7", Common.GetKey(AuthUser.User, "WSVersion"));
                Assert.Equal("OTHER", Common.GetKey(AuthUser.User, "Company"));
                Assert.Equal("2", Common.GetKey(AuthUser.User, "LastConn"));
            }
        }

        private static frmConnections OpenEditor(RunningApp app, frmServiceLogin login)
        {
            // Posted, because the click opens frmConnections modally and a synchronous Invoke
            // would not return until the editor closed. The editor button is the only Button
            // inside the combo.
            app.Post(() => login.cmbDb.Controls.OfType<Button>().Single().PerformClick());
            return app.WaitForm<frmConnections>();
        }

        private static void Set(RunningApp app, Form form, string editor, string text)
        {
            app.Do(() => RunningApp.Find<UltraTextEditor>(form, editor).Text = text);
        }

        private static void Press(RunningApp app, Form form, string button)
        {
            app.Do(() => RunningApp.Find<Button>(form, button).PerformClick());
        }

        [Fact]
        public void TheEditorAddsChangesAndDeletesConnectionsAndCancelChangesNothing()
        {
            using (var app = new RunningApp())
            {
                var login = app.WaitForm<frmServiceLogin>();

                var editor = OpenEditor(app, login);
                Press(app, editor, "btnAdd");
                Set(app, editor, "teDesc", "Second");
                Set(app, editor, "teConnStr", "http://localhost:2/second");
                Set(app, editor, "teVer", "3");
                Set(app, editor, "teComp", "DEMO");
                Press(app, editor, "btnOK");
                // Waits for the editor to close before reading the config file it writes.
                app.Until(() => !editor.Visible);

                // Last() is the newly added connection because Connections keeps document order.
                // No connid was typed, and the editor gave it "2".
                var added = Connections().Cast<XmlElement>().Last();
                Assert.Equal(new[] { "Second", "2", "http://localhost:2/second", "3", "DEMO" },
                    new[] { "desc", "connid", "connstr", "ver", "comp" }.Select(added.GetAttribute));
                // Closing the editor reloads the login combo with the new connection selected and
                // saves its address as WebService.
                Assert.Equal("Second", app.On(() => login.cmbDb.Text));
                Assert.Equal(2, app.On(() => login.cmbDb.Items.Count));
                Assert.Equal("http://localhost:2/second", Common.GetKey(AuthUser.User, "WebService"));

                // The editor opens on the selected connection; its address changes and the first
                // connection goes.
                editor = OpenEditor(app, login);
                Assert.Equal("Second", app.On(() => RunningApp.Find<UltraTextEditor>(editor, "teDesc").Text));
                Set(app, editor, "teConnStr", "http://localhost:3/changed");
                // The address edit above is still saved after switching to the first connection
                // and deleting it, as the single remaining connstr shows.
                app.Do(() => RunningApp.Find<UltraComboEditor>(editor, "cmbConn").SelectedIndex = 0);
                Press(app, editor, "btnDelete");
                Press(app, editor, "btnOK");
                app.Until(() => !editor.Visible);

                Assert.Equal(new[] { "http://localhost:3/changed" }, Connections().Cast<XmlElement>().Select(c => c.GetAttribute("connstr")));
                Assert.Equal(1, app.On(() => login.cmbDb.Items.Count));

                // Raw file text is kept so Cancel can be shown to leave the file unchanged.
                var before = System.IO.File.ReadAllText(ServiceFixture.ConfigFile);
                editor = OpenEditor(app, login);
                Press(app, editor, "btnAdd");
                Set(app, editor, "teDesc", "Dropped");
                Press(app, editor, "btnCancel");
                app.Until(() => !editor.Visible);
                Assert.Equal(before, System.IO.File.ReadAllText(ServiceFixture.ConfigFile));
                Assert.Equal(1, app.On(() => login.cmbDb.Items.Count));
            }
        }

        [Fact]
        public void TheRightPasswordByOkOrByEnterLogsIn()
        {
            using (var app = new RunningApp())
            {
                // LogIn posts the OK click, so the test thread waits here with Until.
                var login = app.LogIn("demo", "demo123");
                app.Until(() => !login.Visible);
                Assert.Equal(DialogResult.OK, app.On(() => login.DialogResult));
                // A successful login saves the user name under User, the key that prefills the
                // user field on the next start.
                Assert.Equal("demo", Common.GetKey(AuthUser.User, "User"));
            }

            using (var app = new RunningApp())
            {
                var login = app.WaitForm<frmServiceLogin>();
                var password = app.On(() => RunningApp.Find<UltraTextEditor>(login, "tePass"));
                app.Do(() => password.Text = "demo123");
                // OnKeyDown is protected, so reflection calls it with Enter to act as the key
                // press. It is posted like the OK click so the test thread waits with Until rather
                // than inside the handler.
                app.Post(() => typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(password, new object[] { new KeyEventArgs(Keys.Enter) }));
                app.Until(() => !login.Visible);
                Assert.Equal(DialogResult.OK, app.On(() => login.DialogResult));
            }
        }

        [Fact]
        public void AWrongPasswordOrAnUnknownUserIsToldAndTheDialogStays()
        {
            using (var app = new RunningApp())
            {
                var login = app.LogIn("demo", "wrong");
                // TakeMessage waits for the message box, closes it and returns its text, so the
                // dialog can be checked afterwards.
                var message = app.TakeMessage();
                Assert.StartsWith("Login failed", message);
                Assert.Contains("Invalid user ID or password", message);
                Assert.True(app.On(() => login.Visible));

                // The same dialog takes a second attempt after the first one fails.
                app.LogIn("nobody", "demo123");
                Assert.Equal("User does not exist", app.TakeMessage());
                Assert.True(app.On(() => login.Visible));
            }
        }

        [Fact]
        public void CancelClosesTheProgram()
        {
            using (var app = new RunningApp())
            {
                var login = app.WaitForm<frmServiceLogin>();
                app.Post(() => RunningApp.Find<Button>(login, "btnCancel").PerformClick());
                // Uses ServiceFixture.Wait rather than app.Until, because Until throws once the
                // program has ended, and ending is exactly what this test expects.
                ServiceFixture.Wait(() => !app.Running, 30, "the program to end");
            }
        }
    }
}
