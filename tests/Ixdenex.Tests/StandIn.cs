using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using Ixdenex.bas.Core;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.Manager;

namespace Ixdenex.Tests
{
    /// <summary>The DSP stand-in (stubs/DspDevice) run as a child process on 127.0.0.1, and the session pointed at it.</summary>
    public class StandIn : IDisposable
    {
        public const string Password = "s3cret";
        public static readonly IPAddress Ip = IPAddress.Loopback;
        private readonly Process _process;

        public StandIn() : this("plain")
        {
        }

        protected StandIn(string model)
        {
            int port;
            using (var probe = new UdpClient(new IPEndPoint(Ip, 0))) port = ((IPEndPoint)probe.Client.LocalEndPoint).Port;
            var exe = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(StandIn).Assembly.Location),
                "../../../../../stubs/DspDevice/bin/Debug/net48/DspDevice.exe"));
            _process = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" --port {port} --password {Password} --model {model}")
                { UseShellExecute = false, RedirectStandardOutput = true });
            _process.StandardOutput.ReadLine();
            new Thread(() => { while (_process.StandardOutput.ReadLine() != null) { } }) { IsBackground = true }.Start();
            UDP.DevicePort = port;
            Forget();
            DevManager.SearchEndPoint = new IPEndPoint(Ip, port);
            ProtocolSession.EnsureStarted();
        }

        /// <summary>A new device at this address: a login asks it for its info, not what an earlier stand-in told.</summary>
        public static void Forget()
        {
            var known = (System.Collections.IDictionary)typeof(SubDevice).GetField("Devices", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            lock (known) known.Remove(Ip);
        }

        public void Dispose()
        {
            DevManager.LoginOff();
            _process.Kill();
        }

        /// <summary>Runs start and waits (5 s at most) for the first raise of the event that matches.</summary>
        public static NetEventArgs Await(Action<EventHandler<NetEventArgs>> add, Action<EventHandler<NetEventArgs>> remove,
            Action start, Func<NetEventArgs, bool> match = null)
        {
            NetEventArgs got = null;
            using (var done = new ManualResetEventSlim())
            {
                EventHandler<NetEventArgs> h = (s, e) =>
                {
                    if (got == null && (match == null || match(e))) { got = e; done.Set(); }
                };
                add(h);
                try
                {
                    start();
                    done.Wait(5000);
                }
                finally
                {
                    remove(h);
                }
            }
            return got;
        }

        /// <summary>Logs in as admin and waits until the device's set is in CurrentVertex.</summary>
        public static NetEventArgs Login()
        {
            return Await(h => DevManager.TopoAnalysised += h, h => DevManager.TopoAnalysised -= h,
                () => DevManager.Login(Ip, "admin", Password));
        }

        /// <summary>Runs body logged in, and logs off after it.</summary>
        public static void LoggedIn(Action body)
        {
            Login();
            try { body(); }
            finally { DevManager.LoginOff(); }
        }

        /// <summary>Input channel i of the current set.</summary>
        public static Inputter Input(int i) => (Inputter)DevManager.CurrentVertex.DspParamDic["InputSource"][i];
    }
}
