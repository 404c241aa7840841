// STAND-IN for the networked DSP audio processor the program controls, which these machines don't have.
// It is not the device and rebuilds none of it: a console program that listens on UDP (127.0.0.1 at the
// device port unless told otherwise), keeps a parameter set, scenes, users and settings in memory and answers
// the program's requests (Protocal, DevManager, PresetManager) from what they carry.
// Start: mono stubs/DspDevice/bin/Debug/net48/DspDevice.exe --password <admin password> [--port N]
//        [--address A] [--model plain|dante1616|dante8] [--name alias]
using System;
using System.Net;
using Ixdenex.bas.Core;

namespace DspDevice
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            var address = IPAddress.Loopback;
            var port = UDP.DevicePort;
            string password = null, model = "plain", name = "DSP";
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                var v = args[i + 1];
                switch (args[i])
                {
                    case "--address": address = IPAddress.Parse(v); break;
                    case "--port": port = int.Parse(v); break;
                    case "--password": password = v; break;
                    case "--model": model = v; break;
                    case "--name": name = v; break;
                    default: return Usage();
                }
            }
            if (password == null || (model != "plain" && model != "dante1616" && model != "dante8")) return Usage();
            var device = new Device(new IPEndPoint(address, port), password, model, name);
            Console.WriteLine("DSP stand-in ({0}) listening on {1}", model, device.EndPoint);
            device.Run();
            return 0;
        }

        private static int Usage()
        {
            Console.Error.WriteLine("usage: DspDevice.exe --password P [--port N] [--address A] [--model plain|dante1616|dante8] [--name alias]");
            return 2;
        }
    }
}
