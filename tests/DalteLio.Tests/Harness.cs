using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DalteLio;
using Microsoft.Win32;
using SocketApplication.CustomControls;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DalteLio.Tests
{
    /// <summary>
    /// The stand-in backend from stubs/Backend, on free loopback ports, fed and read like a terminal.
    /// </summary>
    public sealed class Backend : IDisposable
    {
        private static readonly string Dll = typeof(Backend).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>().First(a => a.Key == "Backend").Value;
        private readonly Process process;
        private readonly List<string> lines = new List<string>();
        public readonly int ApiPort = FreePort(), TcpPort = FreePort();

        public Backend()
        {
            process = Process.Start(new ProcessStartInfo("dotnet", $"\"{Dll}\" {ApiPort} {TcpPort}")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            });
            process.OutputDataReceived += (s, e) => { lock (lines) lines.Add(e.Data); };
            process.BeginOutputReadLine();
            WaitForLine("listening");
        }

        public void Send(string line)
        {
            process.StandardInput.WriteLine(line);
            process.StandardInput.Flush();
        }

        public void WaitForLine(string start) =>
            Client.Wait(() => { lock (lines) return lines.Any(l => l != null && l.StartsWith(start)); }, "backend line " + start);

        public void Dispose()
        {
            try { process.Kill(); } catch (InvalidOperationException) { }
            process.WaitForExit(5000);
        }

        public static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }

    /// <summary>
    /// Form1 as Program starts it, on a UI thread of its own, with the registry key set as given
    /// and the API and socket pointed at the backend.
    /// </summary>
    public sealed class Client : IDisposable
    {
        public const string Key = "SOFTWARE\\GALRATOActivationCode";
        /// <summary>The registry as a successful activation leaves it.</summary>
        public static readonly string[] Activated = { "ACTIVATIONCODE", "12345678", "CENTERID", "7", "COMPANYID", "3", "COMPANYNAME", "Demo" };
        public static readonly string LogPath = Path.Combine(Application.StartupPath, "DalteLioLog.txt");
        public Form1 Form;
        private readonly Thread ui;

        public Client(Backend backend, params string[] registry)
        {
            Registry.CurrentUser.DeleteSubKeyTree(Key, false);
            for (int i = 0; i < registry.Length; i += 2)
                Program.SetRegistry(registry[i], registry[i + 1]);
            ReProAPI.APIURL = backend == null ? null : $"http://127.0.0.1:{backend.ApiPort}/api";
            var shown = new ManualResetEventSlim();
            Exception failed = null;
            ui = new Thread(() =>
            {
                try
                {
                    Program.SetRegistry("FreshLogin", "YES");
                    Form = new Form1();
                    if (backend != null) Form.TCPPort = backend.TcpPort.ToString();
                    Form.Shown += (s, e) => shown.Set();
                    Application.Run(Form);
                }
                catch (Exception e)
                {
                    failed = e;
                }
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            Assert.True(shown.Wait(20000), "the form was not shown " + failed);
        }

        public T Get<T>(string name) => (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);

        public T On<T>(Func<T> read) => (T)Form.Invoke(read);

        public void Do(Action act) => Form.Invoke(act);

        public string Screen => On(() => string.Join(",", Enumerable.Range(1, 8).Select(i => "pScreen" + i).Where(p => Get<Panel>(p).Visible)));

        public void Click(string button) => Do(() => Get<Button>(button).PerformClick());

        /// <summary>Fills the box and releases a key in it, as typing does.</summary>
        public void Type(string box, string text, Keys key = Keys.None) => Do(() =>
        {
            Get<SATextBox>(box).Texts = text;
            Raise(box, "OnKeyUp", new KeyEventArgs(key));
        });

        public void SignIn(string id, string pin)
        {
            Type("tbLoginTechnicianID", id, Keys.Return);
            Type("tbLoginPIN", pin, Keys.Return);
        }

        /// <summary>Signs technician 101 in and waits for the start screen.</summary>
        public void SignInToStart()
        {
            SignIn("101", "1234");
            WaitForScreen("pScreen4");
        }

        /// <summary>Hands a key press in the control to Windows Forms, which offers it to the form first.</summary>
        public void Press(string control, Keys key) => Do(() =>
        {
            var c = Get<Control>(control);
            object[] message = { System.Windows.Forms.Message.Create(c.Handle, 0x100, (IntPtr)key, IntPtr.Zero) };
            typeof(Control).GetMethod("ProcessKeyMessage", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, message);
        });

        /// <summary>Calls a control's protected On... method, as Windows Forms does for an event.</summary>
        public void Raise(string control, string method, EventArgs args) => Do(() =>
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Get<Control>(control), new object[] { args }));

        /// <summary>The label's text while it is shown, else empty.</summary>
        public string Message(string label) => On(() => Get<Label>(label).Visible ? Get<Label>(label).Text : "");

        public void WaitForScreen(string panel) => Wait(() => Screen == panel, "screen " + panel + ", seen " + Screen);

        public void WaitForMessage(string label, string text) => Wait(() => Message(label) == text, label + " = " + text + ", seen " + Message(label));

        public static string Stored(string name) => Registry.CurrentUser.OpenSubKey(Key)?.GetValue(name)?.ToString();

        public static void Wait(Func<bool> condition, string what, int milliseconds = 15000)
        {
            var clock = Stopwatch.StartNew();
            while (!condition())
            {
                if (clock.ElapsedMilliseconds > milliseconds) throw new TimeoutException("waited for " + what);
                Thread.Sleep(50);
            }
        }

        /// <summary>Whether the program's UI thread has ended within the time.</summary>
        public bool Ended(int milliseconds) => ui.Join(milliseconds);

        public void Dispose()
        {
            if (ui.IsAlive)
                Do(() => { Form.timer?.Stop(); Form.timerColorChange?.Stop(); Form.Close(); });
            ui.Join(10000);
        }
    }
}
