using System.Net;
using static Ixdenex.bas.Core.Protocal;

namespace Ixdenex.bas.Core
{
    /// <summary>A datagram as received: who sent it and its bytes.</summary>
    public class NetData
    {
        public NetData(IPEndPoint ip, ref byte[] data, int sourceIndex)
        {
            Ip = ip;
            Data = data;
            SourceIndex = sourceIndex;
        }

        public byte[] Data;
        public IPEndPoint Ip;
        public int SourceIndex;
    }

    /// <summary>The result of one parsed reply, posted to the interface queue given to ProtocalInit.</summary>
    public class CorePackData
    {
        public CorePackData() { }

        /// <summary>Takes the reply's header; MsgSub 0 means success.</summary>
        public CorePackData(ref TagNetMsg msg)
        {
            NetMsg = msg;
            MessageType = (EInfoType)msg.MsgType;
            MsgTag = (short)msg.MsgTag;
            MsgAck = msg.MsgAck;
            Result = msg.MsgSub == 0 ? StrCode.Success : StrCode.Failure;
        }

        public EInfoType MessageType;
        public StrCode Result;
        public object ObjData;
        public short MsgTag;
        public IPAddress Ip;
        public TagNetMsg NetMsg;
        public int SourceIndex;
        public uint MsgAck;
    }

    /// <summary>A pending transfer: what was sent, which reply it waits for and its resend timer.</summary>
    public class SendReceiveRecord
    {
        public uint DataLen;
        public EInfoType DataType;
        public int PacketLen;
        public byte[] Data;
        public ushort CurrNum;
        public ushort TotalNum;
        public IPAddress TargetIp;
        public NganTimer Timer;
        public uint DataTag;
        public uint OtherInfo;
    }
}
