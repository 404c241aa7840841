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

        /// <summary>
        /// Checks an address setting (dotted text): 0 when usable, else the number of the fault: 1 the address, 2 the
        /// mask, 3 the gateway is no address, 4/5 the address is its subnet's network/broadcast address, 6 the gateway
        /// is outside the subnet, 7 the gateway is the network or broadcast address, 8 address and gateway are one.
        /// </summary>
        public static int IsValidIp(string ip, string mask, string gw)
        {
            uint a, m, g;
            if (!Octets(ip, out a) || a == 0) return 1;
            if (!Octets(mask, out m) || m == 0 || (~m & (~m + 1)) != 0) return 2;
            if (!Octets(gw, out g) || g == 0) return 3;
            if ((a & ~m) == 0) return 4;
            if ((a | m) == uint.MaxValue) return 5;
            if ((g & m) != (a & m)) return 6;
            if ((g & ~m) == 0 || (g | m) == uint.MaxValue) return 7;
            return g == a ? 8 : 0;
        }

        /// <summary>Four dotted decimal octets as a number, the first octet in the high byte.</summary>
        private static bool Octets(string text, out uint value)
        {
            value = 0;
            var parts = (text ?? "").Split('.');
            if (parts.Length != 4) return false;
            foreach (var part in parts)
            {
                byte b;
                if (!byte.TryParse(part, out b)) return false;
                value = value << 8 | b;
            }
            return true;
        }
}
}
