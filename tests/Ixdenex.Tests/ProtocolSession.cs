using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using Ixdenex.bas.Core;
using Ixdenex.bas.Manager;

namespace Ixdenex.Tests
{
    /// <summary>Starts the device session (and with it Protocal, once per process) on 127.0.0.1 for the whole test run.</summary>
    public static class ProtocolSession
    {
        public static readonly Queue<CorePackData> Results = new Queue<CorePackData>();
        private static bool _started;

        public static void EnsureStarted()
        {
            lock (Results)
            {
                if (_started) return;
                DevManager.LocalAddress = IPAddress.Loopback;
                DevManager.Received += p => { lock (Results) Results.Enqueue(p); };
                DevManager.Instance.Start(null);
                _started = true;
            }
        }

        /// <summary>Waits for the first posted result that matches, dropping the others.</summary>
        public static CorePackData WaitFor(Func<CorePackData, bool> match, int timeoutMs)
        {
            var end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (DateTime.Now < end)
            {
                lock (Results)
                    while (Results.Count > 0)
                    {
                        var r = Results.Dequeue();
                        if (match(r)) return r;
                    }
                Thread.Sleep(20);
            }
            return null;
        }
    }
}
