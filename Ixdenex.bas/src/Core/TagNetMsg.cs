using System.Runtime.InteropServices;

namespace Ixdenex.bas.Core
{
    /// <summary>
    /// One UDP datagram: a 32-byte little-endian header, then up to 1024 data bytes.
    /// Only the first MsgLen bytes of the serialized struct are sent.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TagNetMsg
    {
        public uint MsgLen;
        public uint MsgBuflen;
        public uint MsgTotallen;
        public uint MsgSrc;
        public byte MsgType;
        public byte MsgSub;
        public ushort MsgTag;
        public ushort MsgNum;
        public ushort MsgTotalnum;
        public uint MsgAck;
        public uint MsgCrc;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1024)]
        public byte[] msg_data;

        /// <summary>The header alone, in the same order as the fields above.</summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Header
        {
            public uint MsgLen;
            public uint MsgBuflen;
            public uint MsgTotallen;
            public uint MsgSrc;
            public byte MsgType;
            public byte MsgSub;
            public ushort MsgTag;
            public ushort MsgNum;
            public ushort MsgTotalnum;
            public uint MsgAck;
            public uint MsgCrc;
        }
    }
}
