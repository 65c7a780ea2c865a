using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DraviLio.Tests
{
    /// <summary>
    /// The stand-in service, started once as a user starts it, on a free port; its printed lines are
    /// kept. Reset gives each test the program's shipped config pointing at it.
    /// </summary>
    public sealed class ServiceFixture : IDisposable
    {
        private readonly Process service;
        private readonly List<string> lines = new List<string>();
        private readonly string settingsFile = Application.ExecutablePath + ".config";

        public static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;
        public static string ConfigFile => Path.Combine(Dir, "DraviLio.exe.config");
        public int Port { get; }

        public static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        public ServiceFixture()
        {
            Port = FreePort();
            service = Process.Start(new ProcessStartInfo("mono", $"\"{Path.Combine(Dir, "FieldSalesService.exe")}\" {Port}")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            service.OutputDataReceived += (s, e) => { lock (lines) if (e.Data != null) lines.Add(e.Data); };
            service.BeginOutputReadLine();
            Wait(() => Lines.Any(l => l.Contains("listening")), 30);

            // frmMain keeps its settings in the config of the running executable, which must be
            // the runner's copy in this folder.
            if (Path.GetDirectoryName(settingsFile) != Dir.TrimEnd(Path.DirectorySeparatorChar))
                throw new InvalidOperationException("Run the console runner copied beside the tests, not " + Application.ExecutablePath);
        }

        public List<string> Lines
        {
            get { lock (lines) return lines.ToList(); }
        }

        /// <summary>
        /// The shipped App.config (as the build copies it) with the connection on this fixture's
        /// port, and no saved import settings.
        /// </summary>
        public void Reset()
        {
            File.WriteAllText(ConfigFile, File.ReadAllText(Path.Combine(Dir, "DraviLio.Tests.dll.config")).Replace("localhost:8731", "localhost:" + Port));
            var settings = XDocument.Load(settingsFile);
            settings.Root.Element("appSettings")?.Remove();
            settings.Save(settingsFile);
            lock (lines) lines.Clear();
        }

        public static void Wait(Func<bool> condition, int seconds, string what = "condition")
        {
            var end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                    throw new TimeoutException("Timed out waiting for " + what);
                Thread.Sleep(100);
            }
        }

        public void Dispose()
        {
            if (!service.HasExited)
                service.Kill();
        }
    }

    /// <summary>
    /// Stands between the program and the stand-in service, for a service that fails or answers
    /// late: each call goes to answer with its path, its body and a function that passes it on to
    /// the service, and gets back what answer returns. The config's connection points at it.
    /// </summary>
    public sealed class ServiceProxy : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly HttpClient client = new HttpClient();

        public int Port { get; } = ServiceFixture.FreePort();

        public ServiceProxy(ServiceFixture service, Func<string, string, Func<string>, string> answer)
        {
            listener.Prefixes.Add($"http://localhost:{Port}/");
            listener.Start();
            File.WriteAllText(ServiceFixture.ConfigFile, File.ReadAllText(ServiceFixture.ConfigFile).Replace("localhost:" + service.Port, "localhost:" + Port));
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); }
                    catch (HttpListenerException) { return; }
                    ThreadPool.QueueUserWorkItem(_ => Pass(context, $"http://localhost:{service.Port}{context.Request.RawUrl}", answer));
                }
            }) { IsBackground = true }.Start();
        }

        private void Pass(HttpListenerContext context, string url, Func<string, string, Func<string>, string> answer)
        {
            try
            {
                string body;
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    body = reader.ReadToEnd();
                var reply = Encoding.UTF8.GetBytes(answer(context.Request.Url.AbsolutePath, body, () => context.Request.HttpMethod == "GET"
                    ? client.GetStringAsync(url).Result
                    : client.PostAsync(url, new StringContent(body, Encoding.UTF8, "text/json")).Result.Content.ReadAsStringAsync().Result));
                context.Response.ContentType = "text/json";
                context.Response.OutputStream.Write(reply, 0, reply.Length);
                context.Response.Close();
            }
            catch (Exception)
            {
                // The program dropped the call before its answer.
                context.Response.Abort();
            }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }

    [CollectionDefinition("service")]
    public class ServiceCollection : ICollectionFixture<ServiceFixture>
    {
    }

    /// <summary>
    /// The program as Program.Main starts it. Every run goes on one STA thread, one after the
    /// other, since Mono routes all await continuations of a process to the thread that first
    /// used WindowsFormsSynchronizationContext. A test reaches the forms through Invoke while the
    /// message loop runs, modal dialogs included.
    /// </summary>
    public sealed class RunningApp : IDisposable
    {
        private static readonly BlockingCollection<Action> runs = new BlockingCollection<Action>();
        private readonly ManualResetEventSlim ended = new ManualResetEventSlim();

        public frmMain Main { get; }

        static RunningApp()
        {
            var thread = new Thread(() =>
            {
                foreach (var run in runs.GetConsumingEnumerable())
                    run();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public RunningApp()
        {
            runs.Add(() =>
            {
                try { typeof(frmMain).Assembly.EntryPoint.Invoke(null, null); }
                finally { ended.Set(); }
            });

            frmMain main = null;
            ServiceFixture.Wait(() =>
            {
                try { main = Application.OpenForms.OfType<frmMain>().FirstOrDefault(f => f.IsHandleCreated); }
                catch (InvalidOperationException) { }
                return main != null;
            }, 30, "the main window");
            Main = main;
        }

        public bool Running => !ended.IsSet;

        /// <summary>
        /// Runs get on the UI thread and returns its result; a call that does not return within a
        /// minute (a dialog left open, say) fails instead of hanging the run.
        /// </summary>
        public T On<T>(Func<T> get)
        {
            if (!Main.InvokeRequired)
                return get();
            var call = Main.BeginInvoke(get);
            if (!call.AsyncWaitHandle.WaitOne(TimeSpan.FromMinutes(1)))
                throw new TimeoutException("The program did not answer within a minute");
            return (T)Main.EndInvoke(call);
        }

        public void Do(Action action)
        {
            On(() => { action(); return true; });
        }

        /// <summary>
        /// Runs the action later on the UI thread, for one that opens a modal dialog.
        /// </summary>
        public void Post(Action action)
        {
            Main.BeginInvoke(action);
        }

        public void Until(Func<bool> condition, int seconds = 30, string what = "condition")
        {
            ServiceFixture.Wait(() => !Running || On(condition), seconds, what);
            if (!Running)
                throw new InvalidOperationException("The program ended while waiting for " + what);
        }

        public T Form<T>() where T : Form
        {
            return On(() => Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible));
        }

        public T WaitForm<T>() where T : Form
        {
            Until(() => Application.OpenForms.OfType<T>().Any(f => f.Visible), 30, typeof(T).Name);
            return Form<T>();
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Waits for a message box, closes it and returns its text.
        /// </summary>
        public string TakeMessage(int seconds = 30)
        {
            Until(() => MessageBoxForm() != null, seconds, "a message box");
            return On(() =>
            {
                var box = MessageBoxForm();
                var text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                box.Close();
                return text;
            });
        }

        private static Form MessageBoxForm()
        {
            return Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "MessageBoxForm");
        }

        public ToolStripItem Tool(string key)
        {
            return On(() => FindTool(Main, key));
        }

        private static ToolStripItem FindTool(Control parent, string key)
        {
            foreach (Control c in parent.Controls)
            {
                var item = (c as ToolStrip)?.Items[key] ?? FindTool(c, key);
                if (item != null)
                    return item;
            }
            return null;
        }

        public string Status => On(() => Find<RichTextBox>(Main, "reStatus").Text);

        /// <summary>
        /// Fills in the login dialog and presses its OK button.
        /// </summary>
        public frmServiceLogin LogIn(string user, string password)
        {
            var login = WaitForm<frmServiceLogin>();
            Do(() =>
            {
                Find<Control>(login, "teUser").Text = user;
                Find<Control>(login, "tePass").Text = password;
            });
            Post(() => Find<Button>(login, "btnOK").PerformClick());
            return login;
        }

        public void Dispose()
        {
            // Closing the newest form first lets each modal dialog return before its owner
            // closes; the program ends when the main window closes.
            for (int i = 0; i < 50 && Running; i++)
            {
                try { Post(() => Application.OpenForms.Cast<Form>().LastOrDefault()?.Close()); }
                catch (System.Exception) when (Main.IsDisposed || !Main.IsHandleCreated) { }
                ended.Wait(200);
            }
            if (Running)
                throw new System.TimeoutException("The program did not end");
        }
    }
}
