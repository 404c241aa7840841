using System;
using System.Net;
using Ixdenex.bas.Core;
using static Ixdenex.bas.Core.Protocal;

namespace Ixdenex.bas.Manager
{
    /// <summary>A device event: the parsed reply (Obj, Result) and its packet header fields.</summary>
    public class NetEventArgs : EventArgs
    {
        public object Obj;
        public StrCode Result;
        public IPAddress Ip;
        public byte MsgSub;
        public ushort MsgTag;
        public ushort MsgNum;
        public ushort MsgTotalnum;
        public uint MsgSrc;

        /// <summary>
        /// For events that are built without a reply.
        /// </summary>
        public NetEventArgs() { }

        /// <summary>
        /// The header values are copied when the args are built.
        /// </summary>
        public NetEventArgs(CorePackData data)
        {
            Obj = data.ObjData;
            Result = data.Result;
            Ip = data.Ip;
            MsgSub = data.NetMsg.MsgSub;
            MsgTag = data.NetMsg.MsgTag;
            MsgNum = data.NetMsg.MsgNum;
            MsgTotalnum = data.NetMsg.MsgTotalnum;
            MsgSrc = data.NetMsg.MsgSrc;
        }
    }
}
