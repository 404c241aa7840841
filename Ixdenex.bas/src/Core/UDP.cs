using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Ixdenex.bas.Core
{
    /// <summary>
    /// The one UDP socket of the program. Devices listen on DevicePort; the program sends from its own address
    /// (LocalIP, chosen by the caller) and hands every datagram it receives to Protocal.AddDataToList1.
    /// </summary>
    public static class UDP
    {
        /// <summary>The port every device listens on.</summary>
        public static int DevicePort = 50600;

        public static IPAddress LocalIP = IPAddress.Any;

        private static Socket _socket;
        private static Thread _recvThread;

        /// <summary>Binds the socket to the local address on a free port and starts receiving.</summary>
        public static void Open(IPAddress localIp)
        {
            Close();
            LocalIP = localIp;
            _socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp) { EnableBroadcast = true };
            _socket.Bind(new IPEndPoint(localIp, 0));
            _recvThread = new Thread(ReceiveLoop) { IsBackground = true, Name = "UdpRecv" };
            _recvThread.Start(_socket);
        }

        public static void Close()
        {
            var s = _socket;
            _socket = null;
            s?.Close();
        }

        /// <summary>The port the socket is bound to.</summary>
        public static int LocalPort => ((IPEndPoint)_socket.LocalEndPoint).Port;

        public static IPAddress GetLocalBandIP()
        {
            return LocalIP;
        }

        public static bool UdpSend(IPAddress ip, ref byte[] data, int len)
        {
            return SendTo(new IPEndPoint(ip, DevicePort), data, len);
        }

        /// <summary>Sends to a group, broadcast or single endpoint (the search).</summary>
        public static bool MutilCastSend(IPEndPoint ep, byte[] data, int len)
        {
            return SendTo(ep, data, len);
        }

        private static bool SendTo(IPEndPoint ep, byte[] data, int len)
        {
            var s = _socket;
            if (s == null) return false;
            try
            {
                return s.SendTo(data, len, SocketFlags.None, ep) == len;
            }
            catch (SocketException)
            {
                return false;
            }
            catch (ObjectDisposedException)
            {
                return false;
            }
        }

        private static void ReceiveLoop(object state)
        {
            var s = (Socket)state;
            var buffer = new byte[2048];
            while (true)
            {
                EndPoint remote = new IPEndPoint(IPAddress.Any, 0);
                int n;
                try
                {
                    n = s.ReceiveFrom(buffer, ref remote);
                }
                catch (SocketException e) when (e.SocketErrorCode == SocketError.ConnectionReset)
                {
                    continue;
                }
                catch (Exception)
                {
                    return;
                }
                var data = new byte[n];
                Array.Copy(buffer, data, n);
                Protocal.AddDataToList1((IPEndPoint)remote, ref data, 0);
            }
        }
    }
}
