/*
 * Gives the tests one long-lived STA thread with a Windows Forms message loop and a Control on it
 * whose Invoke marshals every test action there, plus helpers to find and click named controls and
 * open the main form. Site starts a local python3 HTTP server over the stubs/site folder on a free
 * loopback port, points App.SiteUrl at it and waits until it answers. Parallel test runs are
 * turned off for the assembly because all tests share this one thread and the static App settings.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Obsalin.Tests
{
    /// <summary>
    /// Runs the forms on one thread with a message loop, as the program does.
    /// </summary>
    internal static class Ui
    {
        /// <summary>
        /// Created on the UI thread; its handle is what Invoke uses to reach that thread.
        /// </summary>
        private static Control host;

        static Ui()
        {
            var ready = new ManualResetEventSlim();
            Control control = null;
            Exception failed = null;
            // The thread creates the control, signals the caller, then enters Application.Run so
            // that invoked work is pumped. A creation failure is handed back to the caller instead
            // of starting the loop.
            var thread = new Thread(() =>
            {
                try
                {
                    control = new Control();
                    control.CreateControl();
                }
                catch (Exception e)
                {
                    failed = e;
                }
                ready.Set();
                if (failed == null)
                    Application.Run();
            }) { IsBackground = true };
            // Windows Forms controls need a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // Blocks until the control exists or creation has failed, so host is never used before
            // it has a handle.
            ready.Wait();
            if (failed != null)
                throw new InvalidOperationException("The UI thread did not start", failed);
            host = control;
        }

        /// <summary>
        /// Invoke runs func on the UI thread and waits for it; the result comes back as object,
        /// hence the cast.
        /// </summary>
        public static T Run<T>(Func<T> func) => (T)host.Invoke(func);

        public static void Run(Action action) => host.Invoke(action);

        /// <summary>
        /// Polls done on the UI thread every 50 ms and throws TimeoutException once the deadline
        /// passes, 60 seconds by default.
        /// </summary>
        public static void Until(Func<bool> done, int seconds = 60)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            while (!Run(done))
            {
                if (DateTime.Now > end)
                    throw new TimeoutException();
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Searches all nested controls; Single throws when the name matches none or more than one.
        /// </summary>
        public static T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        public static void Click(Control form, string name) => Run(() => Find<Button>(form, name).PerformClick());

        public static FrmCarousellPh Open(AppSession session) => Run(() =>
        {
            var form = new FrmCarousellPh(session);
            form.Show();
            return form;
        });

        /// <summary>
        /// A new, empty folder for the session and the lists.
        /// </summary>
        public static void NewDataFolder() => App.DataFolder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "obsalin-" + Guid.NewGuid())).FullName;
    }

    /// <summary>
    /// stubs/site served on 127.0.0.1 by python3's http.server.
    /// </summary>
    public sealed class Site : IDisposable
    {
        private readonly Process server;

        public Site()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs", "site")))
                dir = Path.GetDirectoryName(dir);
            // Port 0 makes the OS pick a free port, which is read and then released for the server
            // to bind.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            server = Process.Start(new ProcessStartInfo("python3", $"-m http.server {port} --bind 127.0.0.1")
            {
                WorkingDirectory = Path.Combine(dir, "stubs", "site"),
                UseShellExecute = false,
                RedirectStandardError = true,
            });
            // Standard error is read asynchronously and discarded so its pipe keeps draining.
            server.ErrorDataReceived += (s, e) => { };
            server.BeginErrorReadLine();
            App.SiteUrl = $"http://127.0.0.1:{port}/";
            // Polls the root URL every 100 ms. The filter lets the WebException through on the
            // 101st failed try, about ten seconds in.
            for (int i = 0; ; i++)
            {
                try
                {
                    new WebClient().DownloadString(App.SiteUrl);
                    return;
                }
                catch (WebException) when (i < 100)
                {
                    Thread.Sleep(100);
                }
            }
        }

        /// <summary>
        /// Kills the python3 process started in the constructor.
        /// </summary>
        public void Dispose() => server.Kill();
    }
}
