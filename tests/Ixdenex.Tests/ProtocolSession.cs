using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using Ixdenex.bas.Core;

namespace Ixdenex.Tests
{
    /// <summary>Opens the program's UDP socket on 127.0.0.1 and starts Protocal once for the whole test run.</summary>
    public static class ProtocolSession
    {
        public static readonly Queue<CorePackData> Results = new Queue<CorePackData>();
        public static readonly object Locker = new object();
        private static bool _started;

        public static void EnsureStarted()
        {
            lock (Results)
            {
                if (_started) return;
                UDP.Open(IPAddress.Loopback);
                Protocal.ProtocalInit(Results, Locker);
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
