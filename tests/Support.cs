/*
 * Shared helpers for the xUnit tests: Ui runs form code on an STA thread and pokes at non-public
 * members by reflection, Boxes answers message boxes while that code runs, Env supplies folders,
 * loopback addresses, device hosts and the log file, and FtpService starts a Python FTP server for
 * the "ftp" collection. Tests run one at a time because they share the working folder, the
 * logger's file and port 21.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>Runs form code on its own STA thread and rethrows what it threw.</summary>
    static class Ui
    {
        public static void Run(Action action)
        {
            // Holds the action's exception so that it can be rethrown on the calling thread once
            // the worker has ended.
            Exception error = null;
            Thread t = new Thread(() =>
            {
                try
                {
                    action();
                }
                catch(Exception ex)
                {
                    error = ex;
                }
            });
            // Windows Forms controls and modal message boxes need a single-threaded apartment.
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            if(error != null)
            {
                // Wrapping keeps the original exception and its stack trace as InnerException.
                throw new TargetInvocationException(error);
            }
        }

        /// <summary>Raises a control's protected event method, as a click or a leave by the user does.</summary>
        public static void Raise(Control c, string method)
        {
            // The lookup is on Control, so only methods declared there, taking one EventArgs, can
            // be named, and Invoke still runs any override on the given control.
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }

        public static void Click(Control c)
        {
            Raise(c, "OnClick");
        }

        public static T Field<T>(object o, string name)
        {
            // Looks the field up on the runtime type, so a wrong name fails with a
            // NullReferenceException from the null FieldInfo.
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }
    }

    /// <summary>
    /// Answers every message box shown on this thread while it lives, and keeps their texts. Create
    /// it on the UI thread.
    /// </summary>
    sealed class Boxes : IDisposable
    {
        public readonly List<string> Texts = new List<string>();
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

        public Boxes(DialogResult answer)
        {
            timer.Interval = 50;
            // A Forms timer ticks through the thread's message loop, which keeps running inside a
            // modal dialog, so it can reach a box that is blocking the code under test.
            timer.Tick += delegate
            {
                // Copied first because setting DialogResult closes the form and changes OpenForms
                // during the loop.
                foreach(Form f in new System.Collections.ArrayList(Application.OpenForms))
                {
                    // Forms without a private msgbox_text field are not treated as message boxes
                    // and are left open.
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if(text != null && f.Visible)
                    {
                        Texts.Add((string)text.GetValue(f));
                        // Closes the modal box and makes its ShowDialog return the chosen answer.
                        f.DialogResult = answer;
                    }
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            // After this, boxes stay open until something else closes them.
            timer.Stop();
            timer.Dispose();
        }
    }

    /// <summary>Paths, the database, and the device stand-in on a loopback address of each test's own.</summary>
    static class Env
    {
        public const string Db = "Provider=PostgreSQL;Data Source=127.0.0.1;Port=5432;Initial Catalog=devmanage;User ID=devmanage;Password=devmanage";
        /// <summary>
        /// Incremented before use, so the first address handed out is 127.0.0.21.
        /// </summary>
        private static int next = 20;

        static Env()
        {
            // The program opens blank.bmp, the font files and font1.dot in its working folder.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
        }

        public static string Repo
        {
            get
            {
                string d = AppDomain.CurrentDomain.BaseDirectory;
                while(!File.Exists(Path.Combine(d, "DevManage.slnx")))
                {
                    // BaseDirectory ends in a slash, and GetDirectoryName of "a/b/" gives back
                    // "a/b", so without the trim the loop would not climb.
                    d = Path.GetDirectoryName(d.TrimEnd('/'));
                }
                return d;
            }
        }

        public static string NewAddress()
        {
            // Interlocked keeps addresses distinct even when called from several threads.
            return "127.0.0." + Interlocked.Increment(ref next);
        }

        public static DeviceStandIn.DeviceHost Device(params string[] without)
        {
            DeviceStandIn.DeviceHost host = new DeviceStandIn.DeviceHost(NewAddress(), without);
            // Discards the host's output so that it does not clutter test runs.
            host.Output = TextWriter.Null;
            host.Start();
            return host;
        }

        public static string TempDir()
        {
            // A fresh GUID in "N" form, without hyphens, gives each call its own folder; the
            // folders are not deleted here.
            string d = Path.Combine(Path.GetTempPath(), "devmanage-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(d);
            return d;
        }

        /// <summary>Sends the log to a new file and returns its path.</summary>
        public static string Log()
        {
            string dir = TempDir();
            Miredex.Data.Logger.SetLogPath(dir + "/", "test.log", false);
            Miredex.Data.Logger.SetLogLevel(Miredex.Data.LogLevel.LOG_DEBUG);
            return Path.Combine(dir, "test.log");
        }

        public static string Read(string path)
        {
            // A log that has not been written yet reads as empty rather than throwing.
            return File.Exists(path) ? File.ReadAllText(path) : "";
        }
    }

    /// <summary>The device's FTP service (stubs/ftp/ftpd.py) on 127.0.0.1:21, in a folder of its own.</summary>
    public sealed class FtpService : IDisposable
    {
        public readonly string Root = Env.TempDir();
        private readonly Process process;

        public FtpService()
        {
            process = Process.Start(new ProcessStartInfo("/usr/bin/python3", string.Format("\"{0}\" \"{1}\"", Path.Combine(Env.Repo, "stubs/ftp/ftpd.py"), Root))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            });
            // Reading both redirected streams asynchronously keeps the server from blocking on a
            // full pipe.
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            // Polls the port up to 100 times, 100 ms apart, so the server gets about ten seconds
            // to start listening.
            for(int i = 0; i < 100; i++)
            {
                try
                {
                    using(TcpClient c = new TcpClient("127.0.0.1", 21))
                    {
                        return;
                    }
                }
                catch(SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            throw new InvalidOperationException("the FTP service did not start");
        }

        public void Dispose()
        {
            // Kill then wait, so the port is released before anything else tries to bind it.
            process.Kill();
            process.WaitForExit();
        }
    }

    /// <summary>
    /// xUnit builds one FtpService for every test class in the "ftp" collection and disposes it
    /// after the last of them.
    /// </summary>
    [CollectionDefinition("ftp")]
    public class FtpCollection : ICollectionFixture<FtpService>
    {
    }
}
