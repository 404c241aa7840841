using System;
using System.Net;

namespace Ixdenex.bas.Helper
{
    public static class NetHelper
    {
        /// <summary>The IPv4 address as a number, its first octet in the low byte (as it lies on the wire).</summary>
        public static uint IPstrTolong(string ip)
        {
            IPAddress addr;
            return IPAddress.TryParse(ip, out addr) ? BitConverter.ToUInt32(addr.GetAddressBytes(), 0) : 0;
        }
    }
}
