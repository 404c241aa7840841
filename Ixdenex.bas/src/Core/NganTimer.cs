using System.Net;
using System.Timers;

namespace Ixdenex.bas.Core
{
    /// <summary>
    /// The resend timer of a pending send: it fires once per Start and carries the packet to resend (slot 0),
    /// its record (slot 1) and the send count (slot 2).
    /// </summary>
    public class NganTimer : Timer
    {
        private readonly object[] _params = new object[3];

        public NganTimer(int interval) : this(interval, 3) { }

        public NganTimer(int interval, int timeoutCount) : base(interval)
        {
            AutoReset = false;
            TimeoutCount = timeoutCount;
        }

        /// <summary>Subscribes the handler, fills the slots and starts the timer.</summary>
        public NganTimer(IPAddress targetIp, int interval, ElapsedEventHandler handler, object[] param) : this(interval)
        {
            TargetIp = targetIp;
            for (int i = 0; i < param.Length && i < _params.Length; i++)
                _params[i] = param[i];
            Elapsed += handler;
            Start();
        }

        /// <summary>Sends allowed before the pending send gives up with a time-out.</summary>
        public int TimeoutCount { get; set; }

        /// <summary>The address resends go to.</summary>
        public IPAddress TargetIp { get; set; }

        public object GetParamObject(int index) => _params[index];

        public void SetParamObject(int index, object value) => _params[index] = value;
    }
}
