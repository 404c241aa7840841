/*
 * Runs a UDP request/response exchange with networked devices. Outgoing data is framed into
 * TagNetMsg packets, each a marshalled header plus up to 1024 data bytes, with a CRC32 taken over
 * the bytes that are sent. SendUploadDataMsg, SendLoginDataMsg and SendGetDevInfoDataMsg list a
 * SendReceiveRecord with an NganTimer in _sendRecords before sending. Timer_Elapsed then resends
 * the stored packet until the retry count runs out and posts a TimeOut result, while SendPackData,
 * given a matching reply, sends the next chunk. Received datagrams enter _netDataList1 through
 * AddDataToList1, and NetDataProcThread drains that queue, decoding each message by type in
 * NetDataParse into a CorePackData that AddDataToList2 hands to the caller's queue. ProtocalInit
 * must run first, because it stores that queue and its lock and starts the thread; ProtocalEnd
 * stops the thread.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using System.Runtime.InteropServices;

namespace Ixdenex.bas.Core
{
    public partial class Protocal
    {
        /// <summary>
        /// 数据包中的数据缓冲区最大長度(1024字节)
        /// </summary>
        private const int MsgDataLen = 1024;        
        
        private const int MaxDataNum = 20;
        
        /// <summary>
        /// 接口信息队列
        /// </summary>
        private static Queue<CorePackData> _netDataList2;
        /// <summary>
        /// 控制核心协议处理线程结束信号
        /// </summary>
        private static bool _threadEnd;
        /// <summary>
        /// Monitor object supplied by the caller together with _netDataList2; AddDataToList2 pulses
        /// it after each enqueue so a consumer waiting on it wakes.
        /// </summary>
        private static object _locker2;


        #region 信息路量常量定义
        ///<summary>
        ///最大电话号码长度
        ///</summary>
        public const int MaxNumberStrLen = 15;	///<0-13号码+\0:号码(值相等)  0-13字符串(值相等)>
        
        ///<summary>
        ///最大地址站字符长度
        ///</summary>
        public const int MaxAddrName = 11;
        
        ///<summary>
        ///最大通话记录数量
        ///</summary>
        public const int MaxCallRcdCount = 32;

        ///<summary>
        ///最大地址站条目数
        ///</summary>
        public const int MaxAddrElemCount = 32;
        
        ///<summary>
        ///最大支持通话数
        ///</summary>
        public const int MaxSupportCallNum = 1;

        ///<summary>
        ///设备信息(关键构造数据)
        ///</summary>
        private const int DtOthersNameLen = 32;   ///<NewDeviceUdp::DT_OTHERS_NAME_LEN>
        private const int DtDeivecesNum = 64;
        public const int DtChannelsNum = 64;    ///<中心考虑到IO板兼容预留的未屏蔽掉的端口>
        private const int DtFlowsNum = 32;      ///<FLOW的数量应为:音频通道数量16*2(音频TX、RX)>
        private const int DtNetSize = 32;       ///<网络接口数量>
        private const int DtSlotsNum = 8;       ///<DT_SLOTS_NUM=8 配置为8板卡>
        private const int DtNameLen = 16;
        private const int DtConmonVendorIdLength = 8;
        private const int DtFriendlyNameLength = 128;
        private const int DtConmonModelIdLength = 8;
        private const int DtDeviceIdLength = 8;
        /// <summary>
        /// 支持的总音频通道数
        /// </summary>
        private const int MaxAudioChnNum = 16; 
        #endregion

        /// <summary>
        /// 解析的数据队列
        /// </summary>
        private static readonly Queue<NetData> _netDataList1;
        /// <summary>
        /// 数据包解析、处理线程
        /// </summary>
        private static readonly Thread _procThread;

        /// <summary>
        /// Monitor the parsing thread waits on. AddDataToList1 pulses it after each enqueue, and
        /// ProtocalEnd pulses it to end the thread. It is separate from the lock taken on
        /// _netDataList1 itself.
        /// </summary>
        private static readonly object _locker1;
        //发送的消息记录列表，接收到设备响应时，从此列表中查找相应目标IP是否有下级未知设备
        private static readonly List<SendReceiveRecord> _sendRecords;
        //发送操作单元的消息记录列表
        private static readonly List<SendReceiveRecord> _recvRecords;

        /// <summary>
        /// 存储接收到的出具
        /// </summary>
        public static Dictionary<IPAddress, CorePackData> CorePackDatas;

        /// <summary>
        /// 初始化协议相关线程和数据
        /// </summary>
        /// <returns></returns>
        public static bool ProtocalInit(Queue<CorePackData> interFaceList, object locker)
        {
            // Keeps the caller's result queue and its lock. AddDataToList2 locks on both, so they
            // are set before the thread starts producing results.
            _netDataList2 = interFaceList;
            _locker2 = locker;
            // Cleared before Start so the loop in NetDataProcThread runs. A Thread object can be
            // started only once, so a second call, or a call after ProtocalEnd, throws
            // ThreadStateException.
            _threadEnd = false;            
            _procThread.Name = "ProcThread";
            _procThread.Start();

            return true;
        }

        /// <summary>
        /// 关闭协议相关线程
        /// </summary>
        /// <returns></returns>
        public static bool ProtocalEnd()
        {
            // The flag is set before the pulse. The thread tests it under _locker1 before waiting,
            // so the thread either sees the flag or is already waiting and gets woken.
            _threadEnd = true;
            lock (_locker1)
            {
                Monitor.Pulse(_locker1);
            }
            // Blocks until the thread leaves its loop, which happens only after it finishes
            // draining the batch it holds; entries queued after that pass stay unparsed.
            _procThread.Join();
            return true;
        }

        /// <summary>
        /// 填充数据头，此函数必须设定、修改相应的值
        /// </summary>
        /// <param name="stNetMsgHead">TagNetMsg结构体</param>
        /// <param name="totalLen">总数据包长度</param>
        /// <param name="type">信息类型</param>
        /// <param name="sub">子类型</param>
        /// <param name="tag">数据显示区分值</param>
        /// <param name="num">现在数据索引值</param>
        /// <param name="totalNum">最大数据索引值</param>
        /// <param name="ack">附加数据</param>
        /// <returns>设置成功(0)；</returns>
        public static int SetNetMsgHead(ref TagNetMsg stNetMsgHead,
                uint totalLen, byte type, byte sub, ushort tag,
                ushort num, ushort totalNum, uint ack)
        {
            // Header-only packet: MsgLen is just the marshalled header size and MsgBuflen is 0,
            // while MsgTotallen and MsgTotalnum announce the transfer that follows.
            stNetMsgHead.MsgLen = (uint)Marshal.SizeOf(typeof(TagNetMsg.Header));
            stNetMsgHead.MsgBuflen = 0;
            stNetMsgHead.MsgTotallen = totalLen;
            // Sender address taken as the first four bytes of the local address, read by
            // BitConverter, so it is in the host's byte order.
            stNetMsgHead.MsgSrc =BitConverter.ToUInt32(UDP.LocalIP.GetAddressBytes(),0);
            stNetMsgHead.MsgType = type;
            stNetMsgHead.MsgSub = sub;
            stNetMsgHead.MsgTag = tag;
            stNetMsgHead.MsgNum = num;
            stNetMsgHead.MsgTotalnum = totalNum;
            stNetMsgHead.MsgAck = ack;
            // The CRC field is zeroed before serializing, so the CRC32 over the first MsgLen bytes
            // is taken with that field as 0 and is then written back into the struct.
            stNetMsgHead.MsgCrc = 0;

            var b = DataPack.ToBytes(stNetMsgHead);
            stNetMsgHead.MsgCrc = DataPack.CalCrc32(b, stNetMsgHead.MsgLen);
            return 0;
        }

        /// <summary>
        /// 填充数据，此函数必须设定、修改相应的值
        /// </summary>
        /// <param name="stNetMsg">TagNetMsg结构体</param>
        /// <param name="bufferLen">每个数据包中数据缓冲区长度</param>
        /// <param name="totalLen">总数据包的长度</param>
        /// <param name="type">信息类型</param>
        /// <param name="sub">子类型</param>
        /// <param name="tag">数据类型</param>
        /// <param name="num">当前数据索引值</param>
        /// <param name="totalNum">最大数据索引值</param>
        /// <param name="ack">附加数据</param>
        /// <param name="data">数据</param>
        /// <returns>设置成功(0)</returns>
        public static int SetNetMsg(ref TagNetMsg stNetMsg, uint bufferLen, uint totalLen, byte type, byte sub,
                     ushort tag, ushort num, ushort totalNum, uint ack, ref byte[] data)
        {
            // MsgLen counts the header plus only the valid data bytes. Every sender here passes
            // MsgLen to UDP.UdpSend, so the unused tail of the 1024-byte buffer is not sent.
            // Example: bufferLen 452 gives header size + 452.
            stNetMsg.MsgLen = (uint)Marshal.SizeOf(typeof(TagNetMsg.Header)) + bufferLen;
            stNetMsg.MsgBuflen = bufferLen;
            stNetMsg.MsgTotallen = totalLen;
            stNetMsg.MsgSrc =BitConverter.ToUInt32(UDP.LocalIP.GetAddressBytes(), 0);
            stNetMsg.MsgType = type;
            stNetMsg.MsgSub = sub;
            stNetMsg.MsgTag = tag;
            stNetMsg.MsgNum = num;
            stNetMsg.MsgTotalnum = totalNum;
            stNetMsg.MsgAck = ack;
            stNetMsg.MsgCrc = 0;

            // A fresh 1024-byte buffer on every call; bytes past bufferLen stay zero.
            stNetMsg.msg_data = new byte[MsgDataLen];
            // ConstrainedCopy throws ArgumentException when bufferLen exceeds data.Length or 1024,
            // so callers must keep each packet's data within both limits.
            Array.ConstrainedCopy(data, 0, stNetMsg.msg_data, 0, (int)bufferLen);
            var b = DataPack.ToBytes(stNetMsg);
            stNetMsg.MsgCrc = DataPack.CalCrc32(b, stNetMsg.MsgLen);

            return 0;
        }

        /// <summary>
        /// 传数据包队列
        /// </summary>
        /// <param name="ipinf">发送方IP</param>
        /// <param name="data">数据内容</param>
        /// <param name="sourceIndex">数据来数据库的位置</param>
        public static void AddDataToList1(IPEndPoint ipinf, ref byte[] data, int sourceIndex)
        {
            // Enqueue happens under the queue's own lock, then the pulse under _locker1. The
            // thread re-checks the count under _locker1 before waiting, so a pulse sent after the
            // enqueue cannot be missed. While the thread is parsing it holds the _netDataList1
            // lock, so this call waits for the current batch to finish.
            var netData = new NetData(ipinf, ref data, sourceIndex);
            lock (_netDataList1)
            {
                _netDataList1.Enqueue(netData);
            }
            lock (_locker1)
            {
                Monitor.Pulse(_locker1);
            }
        }

        /// <summary>
        /// 添加数据到数据队列包
        /// </summary>
        /// <param name="data"></param>
        public static void AddDataToList2(CorePackData data)
        {
            // Same enqueue-then-pulse pattern for the caller's queue; ProtocalInit must have
            // supplied _netDataList2 and _locker2 before this is reached.
            lock (_netDataList2)
            {
                _netDataList2.Enqueue(data);
            }
            lock (_locker2)
            {
                Monitor.Pulse(_locker2);
            }
        }
        
        /// <summary>
        /// 将等待设备返回的数据信息保存、添加到发送记录列表中（委托）
        /// </summary>
        /// <param name="rec">包含数据包返回的数据包</param>
        private static void AddRecordtoSndlist(SendReceiveRecord rec)
        {
            // The list is touched by caller threads, timer callbacks and the parsing thread, and
            // every access in this code locks the list itself.
            lock (_sendRecords)
            {
                _sendRecords.Add(rec);
            }
        }

        /// <summary>
        /// 将等待配置数据的信息保存添加到接收记录队列中
        /// </summary>
        /// <param name="rec">包含需要设备返回数据的包</param>
        private static void AddRecordtoRcvlist(SendReceiveRecord rec)
        {
            lock (_recvRecords)
            {
                _recvRecords.Add(rec);
            }
        }

        /// <summary>
        /// 获取指定IP，是否在发送队列里有当前指定类型的发送包
        /// </summary>
        /// <param name="targetIp">指定查找的IP</param>
        /// <param name="msgType">查找的信息类型</param>
        /// <returns>存在(true)；不存在(false)</returns>
        private static bool GetDevSendState(IPAddress targetIp, EDataType msgType)
        {
            // A pending record blocks a new send of the same kind to the same device. The stored
            // DataType is the response EInfoType, compared by numeric value with the EDataType
            // passed in, so a match needs both enums to share that value. A null targetIp never
            // matches.
            lock (_sendRecords)
            {
                return _sendRecords.Exists(d => IsIpEquals(targetIp, d.TargetIp) && (byte)d.DataType == (int)msgType);
            }
        }
        /// <summary>
        /// Same check over _recvRecords, but it calls targetIp.Equals directly, so targetIp must
        /// not be null.
        /// </summary>
        private static bool GetDevRecvState(IPAddress targetIp, EDataType msgType)
        {
            lock (_recvRecords)
            {
                return _recvRecords.Exists(d => targetIp.Equals(d.TargetIp) && (byte)d.DataType == (int)msgType);
            }
        }

        /// <summary>
        /// UDP数据发送超时后处理
        /// </summary>
        /// <param name="sender">参数(NganTimer)</param>
        /// <param name="e">事件参数</param>
        private static void Timer_Elapsed(object sender, EventArgs e)
        {
            // Timer parameters: slot 0 holds the packet to resend, slot 1 the SendReceiveRecord,
            // and slot 2 how many times the packet has been sent.
            var timer = sender as NganTimer;
            if (timer != null)
            {
                // Stopped first so no further tick fires while this one resends or gives up.
                timer.Stop();
                timer.Enabled = false;            //解除事件绑定，避免多次执行
                var i = (int)timer.GetParamObject(2);   //发送次数
                var stData = (TagNetMsg)timer.GetParamObject(0);
                // Give-up path. Counting starts at 1 for the first send. With TimeoutCount 3, a
                // tick at count 1 resends and stores 2, a tick at count 2 resends and stores 3,
                // and a tick at count 3 gives up, so there are three transmissions in all. The
                // timer is not restarted here.
                if (i >= timer.TimeoutCount)
                {
                    i = 0;
                    timer.SetParamObject(2, i);
                    var rec = (SendReceiveRecord)timer.GetParamObject(1);
                    lock (_sendRecords)
                    {
                        // The record is dropped and a CorePackData carrying only the response type
                        // and TimeOut goes to the caller's queue. This takes the _netDataList2 and
                        // _locker2 locks while _sendRecords is held, so other code must not take
                        // those locks in the reverse order.
                        _sendRecords.Remove(rec);
                        var data = new CorePackData { MessageType = rec.DataType, Result = StrCode.TimeOut };
                        AddDataToList2(data);
                    }
                }
                else
                {
                    // The stored packet is resent byte for byte, including its CRC, to the timer's
                    // TargetIp. The count is stored back before the timer restarts.
                    var bData = DataPack.ToBytes(stData);
                    var ip = timer.TargetIp;
                    UDP.UdpSend(ip, ref bData, (int)stData.MsgLen);
                    i++;
                    timer.SetParamObject(2, i);
                    timer.Enabled = true;            //重新绑定事件，继续执行
                    timer.Start();
                }
            }
        }

        /// <summary>
        /// 从接收数据队列中取出来的数据，进行相应解析处理
        /// </summary>
        /// <param name="stNetData">原始存储结构</param>
        private static void NetDataParse(ref NetData stNetData)
        {
            // The raw datagram is mapped onto TagNetMsg; all dispatch below reads this struct.
            var msgBodyTT = (TagNetMsg)DataPack.ToStruct(stNetData.Data, typeof(TagNetMsg));

            var ipAddr = stNetData.Ip.Address;
            int port = stNetData.Ip.Port;

            CorePackData netData = null;

            // KeepReqProc runs for every incoming message with false, before dispatch. For
            // MsgKeepReq it runs again with true, and that second result is what gets forwarded.
            KeepReqProc(ipAddr, ref msgBodyTT, false);
            // Types not listed here, and MsgDspImageDownRes, leave netData null, so nothing
            // reaches the caller's queue for them.
            switch ((EInfoType)msgBodyTT.MsgType)
            {
                case EInfoType.MsgLevelReportRes:
                    netData = GetMeterLevelResProc(ipAddr, ref msgBodyTT);
                    break;

                case EInfoType.MsgGetDevRes:
                    netData = GetDevResProc(ipAddr, stNetData, ref msgBodyTT);
                    break;

                case EInfoType.MsgLoginRes:
                    netData = LoginResProc(ipAddr, ref msgBodyTT);
                    break;

                case EInfoType.MsgLogoutRes:
                    netData = LogoutResProc(ipAddr, ref msgBodyTT);
                    break;

                case EInfoType.MsgKeepReq:
                    netData = KeepReqProc(ipAddr, ref msgBodyTT, true);
                    break;
                case EInfoType.MsgPcTopoUpRes:
                case EInfoType.MsgXmlUpRes:

                    netData = TopoMatUpResProc(ipAddr, ref msgBodyTT, 0);
                    break;

                case EInfoType.MsgPcTopoDownRes:
                case EInfoType.MsgXmlDownRes:

                    netData = TopoMatDownProc(ipAddr, ref msgBodyTT, 0);
                    break;
                case EInfoType.MsgPcImageUpRes:
                    netData = UpdateImageProc(ipAddr, ref msgBodyTT);
                    break;
                case EInfoType.MsgDspImageDownRes:
                    break;
                case EInfoType.MsgDevUpdateRes:
                    // The result is built straight from the message by CorePackData's constructor,
                    // with no payload decoding.
                    netData = new CorePackData(ref msgBodyTT);
                    break;

                case EInfoType.MsgPcTopoSaveRes:
                    netData = CommonResponse(ipAddr, ref msgBodyTT);
                    break;
                case EInfoType.MsgPcTopoLoadRes:
                case EInfoType.MsgDspTopoRes:
                    netData = CommonResponse(ipAddr, ref msgBodyTT);
                    break;
                case EInfoType.MsgDspTopoDownRes:
                    netData = new CorePackData(ref msgBodyTT);

                    break;
                case EInfoType.MsgSetVertexRes:

                    netData = SetVertexResProc(port, ipAddr, ref msgBodyTT);
                    break;

                case EInfoType.MsgGetPresetRes:
                    netData = new CorePackData
                        {
                            Result = StrCode.Success,
                            ObjData = DataPack.ToStruct(msgBodyTT.msg_data, typeof(GroupPresetInfoT))
                        };
                    break;
                case EInfoType.MsgDspTopoManageRes:
                    netData = TopoManageProRes(ipAddr, ref msgBodyTT);
                    break;
                case EInfoType.MsgGetPanelcfgRes:
                    // Panel configs are decoded as an array over the clamped data length, so a
                    // MsgBuflen larger than the buffer cannot read past it.
                    netData = new CorePackData
                        {
                            Result = StrCode.Success,
                            ObjData = DataPack.ToArray<PanelCfgT>(msgBodyTT.msg_data, GetMsgDataLen(ref msgBodyTT))
                        }; 
                    break;
                case EInfoType.MsgSetPanelcfgRes:
                    netData = new CorePackData
                        {
                            Result = StrCode.Success,
                            ObjData = DataPack.ToArray<PanelCfgT>(msgBodyTT.msg_data, GetMsgDataLen(ref msgBodyTT))
                        };
                    break;
                case EInfoType.MsgUsbPlayRes:
                    netData = new CorePackData
                        {
                            Result = StrCode.Success,
                            ObjData = DataPack.ToStruct(msgBodyTT.msg_data, typeof(UsbPlayItem2))
                        };
                    break;
                case EInfoType.MsgUsbReadRes:
                    netData = new CorePackData
                        {
                            Result = StrCode.Success,
                            ObjData = msgBodyTT.msg_data
                        };
                    break;
                case EInfoType.MsgUsbWriteRes:
                    netData = new CorePackData
                        {
                            Result = StrCode.Success
                        };
                    break;
                case EInfoType.MsgUsbListRes:
                    netData = new CorePackData
                    {
                        Result = StrCode.Success,
                        ObjData = msgBodyTT.msg_data
                    };
                    break;

                case EInfoType.MsgTelRes:
                    netData = TelProRes(ipAddr, ref msgBodyTT);
                    break;
                case EInfoType.MsgDanteRes:
                    netData = DanteProRes(ipAddr, ref msgBodyTT);
                    break;
                case EInfoType.MsgAudiostreamRes:
                    netData = AudioStreamProRes(ipAddr, ref msgBodyTT); 
                    break;
                case EInfoType.MsgSetPresetNameRes:
                    netData = new CorePackData(ref msgBodyTT);
                    break;
                case EInfoType.MsgGetSerialRes:
                    netData = new CorePackData(ref msgBodyTT)
                        {
                            ObjData = DataPack.ToArray<SerialInfo>(msgBodyTT.msg_data, GetMsgDataLen(ref msgBodyTT))
                        };
                    break;
                case EInfoType.MsgCasGetRes:
                    netData = new CorePackData(ref msgBodyTT)
                        {
                            ObjData = DataPack.ToStruct(msgBodyTT.msg_data, typeof(TagCascade))
                        };
                    break;
                case EInfoType.MsgSetTraceRes:
                    netData = new CorePackData(ref msgBodyTT)
                        {
                            MsgTag = (short)msgBodyTT.MsgTag,
                        };
                    break;
                case EInfoType.MsgGetTraceRes:
                    netData = new CorePackData(ref msgBodyTT);
                    // The trace payload is decoded only when msg_data's length equals the
                    // marshalled size of MeterCustomCmd; any other length gives Failure with no
                    // ObjData.
                    if (Marshal.SizeOf(typeof(MeterCustomCmd)) == msgBodyTT.msg_data.Length)
                    {
                        netData.ObjData = DataPack.ToStruct(msgBodyTT.msg_data, typeof(MeterCustomCmd));
                        netData.Result = StrCode.Success;
                    }
                    else
                    {
                        netData.Result = StrCode.Failure;
                    }
                    break;
                case EInfoType.MsgSetSerialRes:
                    netData = CommonResponse(ipAddr, ref msgBodyTT);
                    break;
                case EInfoType.MsgGetUserRes:
                    netData = new CorePackData(ref msgBodyTT)
                        {
                            ObjData = DataPack.ToArray<SubDevice.UserInfo_t>(msgBodyTT.msg_data, GetMsgDataLen(ref msgBodyTT))
                        };
                    break;
                case EInfoType.MsgSetUserRes:
                    netData = SetUserResProc(ipAddr, ref msgBodyTT);
                    break;
                case EInfoType.MsgSetAliasRes:
                    netData = SetAliasResProc(ipAddr, ref msgBodyTT);
                    break;
                case EInfoType.MsgSetIpRes:
                    netData = CommonResponse(ipAddr, ref msgBodyTT);
                    break;
                case EInfoType.MsgGetGpioRes:
                    netData = GetGpioProc(ipAddr, ref msgBodyTT, msgBodyTT.msg_data);
                    break;
                case EInfoType.MsgSetGpiochnRes:
                    netData = new CorePackData(ref msgBodyTT)
                        {
                            ObjData = DataPack.ToStruct(msgBodyTT.msg_data, typeof(SubDevice.gpiochan_t))
                        };
                    break;
                case EInfoType.MsgRepGpioRes:
                    // The whole message struct, not its payload, becomes ObjData.
                    netData = new CorePackData(ref msgBodyTT)
                        {
                            ObjData = msgBodyTT
                        };
                    break;
                case EInfoType.MsgGetLicenceRes:
                    netData = new CorePackData(ref msgBodyTT)
                    {
                        ObjData = DataPack.ToStruct(msgBodyTT.msg_data, typeof(LicenceInfo))
                    };
                    break;
                case EInfoType.MsgSetLicenceRes:
                    netData = new CorePackData(ref msgBodyTT)
                        {
                            Result = StrCode.Success,
                        };
                    break;
                case EInfoType.MsgGetNetcfgRes:
                    netData = new CorePackData(ref msgBodyTT)
                        {
                            ObjData = DataPack.ToStruct(msgBodyTT.msg_data, typeof(NetCfgInfo))
                        };
                    break;
                case EInfoType.MsgMultiNetCfgRes:
                    netData = new CorePackData(ref msgBodyTT);
                    // Sub-type 0 marks success; otherwise Result keeps whatever the constructor
                    // set. The payload is decoded as ModNetConf in both cases.
                    if(msgBodyTT.MsgSub == 0)
                        netData.Result = StrCode.Success;
                    netData.ObjData = DataPack.ToStruct(msgBodyTT.msg_data, typeof(ModNetConf));
                    break;
                case EInfoType.MsgSetNetcfgRes:
                    netData = SetNetCfgResProc(ipAddr, ref msgBodyTT);
                    break;
                case EInfoType.MsgCpuload:
                    netData = new CorePackData
                        {
                            Result = StrCode.Success,
                            ObjData = msgBodyTT.msg_data
                        };
                    break;
                case EInfoType.MsgSysmuteGetRes:
                case EInfoType.MsgSysmuteSetRes:
                    // For both mute replies the state travels in MsgAck, not in the data buffer.
                    netData = new CorePackData
                        {
                            Result = StrCode.Success,
                            ObjData = msgBodyTT.MsgAck
                        };
                    break;
                case EInfoType.MsgPcTopoRecoverRes:
                case EInfoType.MsgPcTopoRecoverAllRes:
                    netData = new CorePackData
                    {
                        Result = StrCode.Success,
                    };
                    break;
            }
            // These fields are stamped on every result after dispatch, replacing any MessageType,
            // MsgTag or Ip a handler set.
            if (netData != null)
            {
                netData.MessageType = (EInfoType)msgBodyTT.MsgType;
                netData.MsgTag = (short)msgBodyTT.MsgTag;
                netData.Ip = ipAddr;
                netData.NetMsg = msgBodyTT;
                netData.SourceIndex = stNetData.SourceIndex;
                // For type byte 1, the first successful result from an address is cached in
                // CorePackDatas. Later results from the same address are not cached but are still
                // forwarded.
                if (msgBodyTT.MsgType == 1)
                    if(!CorePackDatas.ContainsKey(ipAddr) && netData.Result == StrCode.Success)
                        CorePackDatas.Add(ipAddr, netData);
                AddDataToList2(netData);
            }
        }

        /// <summary>
        /// 解析数据包线程
        /// </summary>
        private static void NetDataProcThread()
        {
            // Each pass waits for work, then drains the whole queue. _threadEnd is checked only
            // between passes, so an end request takes effect after the current batch.
            while (!_threadEnd)
            {
                lock (_locker1)
                {
                    // Waits only while nothing is queued and no end is asked for, checked under the
                    // lock that every Pulse takes, so no Pulse is lost. The Pulse in ProtocalEnd
                    // wakes this thread so it can leave.
                    if (!_threadEnd && _netDataList1.Count == 0)
                        Monitor.Wait(_locker1);
                }
                // Dequeue and parse happen under the same lock on this single thread, so entries
                // are handled one at a time in arrival order.
                lock (_netDataList1)
                {
                    while (_netDataList1.Count > 0)
                    {
                        var stNetData = _netDataList1.Dequeue();
                        NetDataParse(ref stNetData);
                    }
                }
            }
        }

        /// <summary>
        /// 在列表中查找是否存在符合条件的记录
        /// </summary>
        /// <param name="ip">查找当前记录的目的IP</param>
        /// <param name="msg">消息记录</param>
        /// <param name="recordList">待查找的记录列表</param>
        /// <returns>查找的下标；／-1则不存在。</returns>
        private static int IndexOfRecord(IPAddress ip, TagNetMsg msg, List<SendReceiveRecord> recordList)
        {
            // A record matches on target IP, the response type byte, and OtherInfo equal to the
            // reply's MsgAck, so a reply must echo the ack sent with the request. Callers hold the
            // list's lock, and the returned index is valid only under it.
            return recordList.FindIndex(snd => IsIpEquals(snd.TargetIp, ip) && (byte)snd.DataType == msg.MsgType && snd.OtherInfo == msg.MsgAck);
        }

        /// <summary>
        /// 取数据缓冲区的有效长度，不超过缓冲区实际大小
        /// </summary>
        private static uint GetMsgDataLen(ref TagNetMsg msg)
        {
            // Clamps the declared length to the buffer actually present. MsgBuflen 2000 with a
            // 1024-byte buffer gives 1024, MsgBuflen 300 gives 300, and a null buffer gives 0.
            var size = msg.msg_data == null ? 0u : (uint)msg.msg_data.Length;
            return msg.MsgBuflen < size ? msg.MsgBuflen : size;
        }

        private static bool IsIpEquals(IPAddress aip, IPAddress bip)
        {
            // A null on either side counts as unequal, so records without a TargetIp never match.
            if (aip == null || bip == null) return false;
            return aip.Equals(bip);
        }

        /// <summary>
        /// 查找记录列表中是否存在目标地址，并分包立刻发送地址
        /// </summary>
        /// <param name="ip">查找目标地址</param>
        /// <param name="netmsgdata">网络消息</param>
        /// <param name="message">下个数据包的消息类型</param>
        /// <param name="firstMsgNoData">是否为第一个消息没有数据</param>
        /// <returns></returns>
        private static StrCode SendPackData(IPAddress ip, ref TagNetMsg netmsgdata, EInfoType message, bool firstMsgNoData)
        {
            var data = new CorePackData();

            lock (_sendRecords)
            {
                // Finds the pending record for this reply. Without one, the reply is reported as
                // Failure and nothing is sent.
                var i = IndexOfRecord(ip, netmsgdata, _sendRecords);
                if (i == -1) return StrCode.Failure;
                var rec = _sendRecords[i];
                // The retry timer is stopped and unhooked before any branch. Only the continue
                // branch re-arms it, so Interrupt, Complete and Failure end the transfer's
                // retries.
                rec.Timer.Stop();
                rec.Timer.Enabled = false;      //解除事件绑定，避免多次执行
                rec.Timer.Elapsed -= Timer_Elapsed;
                // With firstMsgNoData the expected count is one less than TotalNum. Example: 2500
                // bytes, TotalNum 3, firstMsgNoData true, so totalNum is 2. Reply MsgNum 0 sends
                // bytes 1024-2047 as packet 1. Reply 1 makes CurrNum equal totalNum, so packet 2
                // carries the last 2500 - 2048 = 452 bytes. Reply 2 returns Complete.
                var totalNum = firstMsgNoData ? rec.TotalNum - 1 : rec.TotalNum;        //是否为第一条消息类型没有数据
                // Only an accepted reply (MsgSub 0) for the packet currently expected continues
                // the transfer. Any other reply falls through to Interrupt, Complete or Failure,
                // and in each of those the record is removed.
                if (netmsgdata.MsgSub == 0 && netmsgdata.MsgNum == rec.CurrNum && netmsgdata.MsgNum < totalNum)
                {
                    var stMsgBody = new TagNetMsg();
                    var send = new byte[MsgDataLen];
                    // CurrNum advances to the packet now being sent; the next accepted reply must
                    // carry this number.
                    rec.CurrNum = (ushort)(netmsgdata.MsgNum + 1);
                    var index = (ushort)(netmsgdata.MsgNum + (firstMsgNoData ? 1 : 0));
                    // Every packet but the last is full; the last carries DataLen minus the bytes
                    // before it.
                    var bufferLen = (uint)(rec.CurrNum == totalNum
                                                ? rec.DataLen - index * MsgDataLen
                                                : MsgDataLen);
                    Array.ConstrainedCopy(rec.Data, index * MsgDataLen, send, 0, (int)bufferLen);
                    // Each packet repeats the full length, the data tag, the original TotalNum and
                    // the ack, with MsgNum set to the new CurrNum.
                    SetNetMsg(ref stMsgBody, bufferLen, rec.DataLen, (byte)message, 0, (ushort)rec.DataTag, rec.CurrNum, rec.TotalNum, rec.OtherInfo, ref send);
                    // The send count restarts at 1 for every new packet, so each packet gets the
                    // full number of retries.
                    var p = 1;
                    rec.Timer.SetParamObject(0, stMsgBody);
                    rec.Timer.SetParamObject(1, rec);
                    rec.Timer.SetParamObject(2, p);
                    // Only the wait for the last packet's reply is raised to 15000 ms; earlier
                    // packets keep the interval the timer was created with.
                    if (rec.CurrNum == totalNum) rec.Timer.Interval = 15000; //此处修改升级超时时间
                    var bData = DataPack.ToBytes(stMsgBody);
                    UDP.UdpSend(rec.TargetIp, ref bData, (int)stMsgBody.MsgLen);
                    rec.Timer.Elapsed += Timer_Elapsed;      //重新绑定事件，继续执行
                    rec.Timer.Enabled = true;
                    rec.Timer.Start();
                    // Writes the updated record back into the slot it came from, still under the
                    // lock.
                    _sendRecords[i] = rec;
                    return StrCode.Continue;
                }
                // A non-zero sub-type in the reply aborts the transfer.
                if (netmsgdata.MsgSub != 0)
                {
                    _sendRecords.RemoveAt(i);
                    return StrCode.Interrupt;
                }
                // Reaching totalNum means the device acknowledged the last packet.
                if (netmsgdata.MsgNum == totalNum)
                {
                    _sendRecords.RemoveAt(i);
                    return StrCode.Complete;
                }
                _sendRecords.RemoveAt(i);
                return StrCode.Failure;
            }
        }

        /// <summary>
        /// 发送数据包给所需要的目标地址
        /// </summary>
        /// <param name="targetIp">目标地址</param>
        /// <param name="data">原始数据包</param>
        /// <param name="dataType">消息类型</param>
        /// <param name="msgReqType">发送的消息请求类型</param>
        /// <param name="msgResType">发送消息响应类型</param>
        /// <param name="msgAck">附加信息</param>
        /// <param name="msgTag">发送数据的标记</param>
        /// <param name="isHaveHeader">是否发送NetMsg的头</param>
        /// <param name="timeOut">发送超时时间</param>
        /// <param name="timeoutCount">设置超时次数，是否为空</param>
        /// <returns>发送成功(true)；／发送失败(false)</returns>
        private static bool SendUploadDataMsg(IPAddress targetIp,
                                                        object data,
                                                        EDataType dataType,
                                                        EInfoType msgReqType, EInfoType msgResType,
                                                        uint msgAck, uint msgTag, bool isHaveHeader, int timeOut, int? timeoutCount)
        {
            // Returns false without sending while a transfer of the same kind to this device is
            // pending.
            if (GetDevSendState(targetIp, dataType)) return false;
            // A byte[] is sent as is; anything else is marshalled with DataPack.ToBytes.
            var byteData = data.GetType() == typeof(Byte[]) ? (Byte[])data : DataPack.ToBytes(data);
            var len = byteData.Length;
            // Packet count rounds up: 2500 bytes gives 3, 2048 gives 2, and an empty array gives
            // 0.
            var num = len % MsgDataLen == 0 ? len / MsgDataLen : (len / MsgDataLen + 1);
            var rec = new SendReceiveRecord
            {
                DataLen = (uint)len,
                DataType = msgResType,
                PacketLen = MsgDataLen,
                Data = byteData,
                CurrNum = 0,
                TargetIp = targetIp,
                TotalNum = (ushort)num,
            };
            //如果超时次数为空则使用默认次数
            if (timeoutCount == null)
                rec.Timer = new NganTimer(timeOut);
            else
                rec.Timer = new NganTimer(timeOut, timeoutCount.Value);
            rec.Timer.Elapsed += Timer_Elapsed;
            rec.Timer.Enabled = false;
            rec.DataTag = msgTag;
            rec.OtherInfo = msgAck;
            // The first packet carries at most 1024 bytes; SendPackData sends the rest as replies
            // arrive.
            var bufferLen = len > MsgDataLen ? MsgDataLen : len;
            //发送首次消息先发送头消息
            TagNetMsg stMsgBody = new TagNetMsg();
            // With isHaveHeader the first packet is header only, announcing the total length and
            // packet count without data.
            if (isHaveHeader)
                SetNetMsgHead(ref stMsgBody, (uint)len, (byte)msgReqType, 0, (ushort)msgTag, 0, (ushort)num, msgAck);
            else
                SetNetMsg(ref stMsgBody, (uint)bufferLen, (uint)len, (byte)msgReqType, 0, (ushort)msgTag, 0, (ushort)num, msgAck, ref byteData);
            var p = 1;
            // These slots are exactly what Timer_Elapsed reads back: the packet, the record and
            // the send count.
            rec.Timer.SetParamObject(0, stMsgBody);
            rec.Timer.SetParamObject(1, rec);
            rec.Timer.SetParamObject(2, p);
            rec.Timer.TargetIp = targetIp;
            // The record is listed before anything is sent, so IndexOfRecord can match any reply.
            AddRecordtoSndlist(rec);
            var bData = DataPack.ToBytes(stMsgBody);
            // The timer starts before the send: a fast reply on the parsing thread stops it only
            // once it runs (Mono's timer breaks when stopped while it is being started).
            rec.Timer.Enabled = true;
            rec.Timer.Start();
            UDP.UdpSend(targetIp, ref bData, (int)stMsgBody.MsgLen);
            return true;
        }

        /// <summary>
        /// 发送信息并更改数量和更改超时时间为默认（1秒后重发）（上传用_64）
        /// </summary>
        /// <param name="targetIp">目标IP地址</param>
        /// <param name="data">发送原始数据包</param>
        /// <param name="dataType">数据包本身类型</param>
        /// <param name="msgReqType">发送请求类型（用于信息接收后回确认的类型）</param>
        /// <param name="msgResType">明确发送数据包的类型（用于信息接收后回确认的类型）</param>
        /// <param name="msgAck">附加信息（用于记录设备的IP地址）</param>
        /// <param name="msgTag">发送存储区域</param>
        ///  <param name="isHaveHeader">发送完整数据包（还是发送数据部分）</param>
        /// <returns>发送成功(true)；／失败(false)</returns>
        public static bool SendUploadDataMsg(IPAddress targetIp,
                                                object data,
                                                EDataType dataType,
                                                EInfoType msgReqType, EInfoType msgResType,
                                                uint msgAck, uint msgTag, bool isHaveHeader)
        {
            // Defaults to 1000 ms between retries and NganTimer's own retry count.
            return SendUploadDataMsg(targetIp, data, dataType, msgReqType, msgResType,
                                     msgAck, msgTag, isHaveHeader, 1000, null);
        }

        /// <summary>
        /// 同上(重载_66)
        /// </summary>
        /// <param name="targetIp">目标IP地址</param>
        /// <param name="data">发送原始数据包</param>
        /// <param name="dataType">数据包本身类型</param>
        /// <param name="msgReqType">发送请求类型（用于信息接收后回确认的类型）</param>
        /// <param name="msgResType">明确发送数据包的类型（用于信息接收后回确认的类型）</param>
        /// <param name="msgAck">附加信息（用于记录设备的IP地址）</param>
        /// <param name="msgTag">发送存储区域</param>
        ///  <param name="isHaveHeader">发送完整数据包（还是发送数据部分）</param>
        /// <param name="timeoutCount">超时次数</param>
        /// <returns>发送成功(true)；／失败(false)</returns>
        public static bool SendUploadDataMsg(IPAddress targetIp,
                                                object data,
                                                EDataType dataType,
                                                EInfoType msgReqType, EInfoType msgResType,
                                                uint msgAck, uint msgTag, bool isHaveHeader,int timeoutCount)
        {
            // Same as above, with 1000 ms between retries and an explicit retry count.
            return SendUploadDataMsg(targetIp, data, dataType, msgReqType, msgResType,
                                msgAck, msgTag, isHaveHeader, 1000, timeoutCount);
        }
        /// <summary>
        /// 发送下载数据包（_65）
        /// </summary>
        /// <param name="targetIp">目标地址</param>
        /// <param name="dataType">数据包类型</param>
        /// <param name="msgReqType">请求发送所需类型</param>
        /// <param name="msgResType">明确发送类型（用于信息接收后回确认的类型）</param>
        /// <param name="msgAck">附加信息（用于记录设备的IP地址）</param>
        /// <param name="msgTag">保存在对应接收数据库的位置</param>
        /// <returns>发送成功(true)；／失败(false)</returns>
        private static bool SendDownDataMsg(IPAddress targetIp,
                                                EDataType dataType,
                                                EInfoType msgReqType, EInfoType msgResType,
                                                uint msgAck, ushort msgTag)
        {
            // Header-only request with zero length, count and ack. Its record goes into
            // _recvRecords, not _sendRecords.
            var stMsgBody = new TagNetMsg();
            SetNetMsgHead(ref stMsgBody, 0, (byte)msgReqType, 0, msgTag, 0, 0, 0);
            var rec = new SendReceiveRecord
            {
                DataLen = 0,
                DataType = msgResType,
                PacketLen = MsgDataLen,
                CurrNum = 0,
                TargetIp = targetIp,
                TotalNum = 0,
                DataTag = 0,
                OtherInfo = 0
            };
            lock (_recvRecords)
            {
                // Any pending record for this address with type MsgPcTopoDownRes is stopped and
                // replaced, whatever msgResType is. The new record is listed before its timer is
                // assigned, both under the list's lock.
                var i = _recvRecords.Find(rcv => rcv.TargetIp.Equals(targetIp) && rcv.DataType == EInfoType.MsgPcTopoDownRes);
                if (i != null)
                {
                    i.Timer.Stop();
                    _recvRecords.Remove(i);
                }
                _recvRecords.Add(rec);
                // The timer gets the target address, a 500 ms interval, Timer_Elapsed, and the
                // same three parameters that Timer_Elapsed reads.
                rec.Timer = new NganTimer(targetIp, 500, Timer_Elapsed, new object[] { stMsgBody, rec, 1 });
            }
            var bData = DataPack.ToBytes(stMsgBody);
            UDP.UdpSend(targetIp, ref bData, (int)stMsgBody.MsgLen);
            // Always reports true. It does not check for a pending request, and dataType is not
            // used.
            return true;
        }
        /// <summary>
        /// 发送登录数据包给WEB(_16)
        /// </summary>
        /// <param name="targetIp">目标地址</param>
        /// <param name="data">原始数据包</param>
        /// <param name="dataType">数据包类型</param>
        /// <param name="msgReqType">请求发送所需类型</param>
        /// <param name="msgResType">明确发送类型（用于信息接收后回确认的类型）</param>
        /// <returns>发送成功(true)；／失败(false)</returns>
        public static bool SendLoginDataMsg(IPAddress targetIp, object data, EDataType dataType, EInfoType msgReqType, EInfoType msgResType)
        {
            // Same flow as SendUploadDataMsg, with a 1000 ms timer, tag and ack fixed at 0, and a
            // first packet that always carries data.
            if (GetDevSendState(targetIp, dataType)) return false;
            var byteData = data.GetType() == typeof(Byte[]) ? (byte[])data : DataPack.ToBytes(data);
            var len = byteData.Length;
            var num = len % MsgDataLen == 0 ? len / MsgDataLen : (len / MsgDataLen + 1);
            var rec = new SendReceiveRecord
            {
                DataLen = (uint)len,
                DataType = msgResType,
                PacketLen = MsgDataLen,
                Data = byteData,
                CurrNum = 0,
                TargetIp = targetIp,
                TotalNum = (ushort)num,
                Timer = new NganTimer(1000)
            };
            // The handler is attached with the timer disabled, and the timer is enabled only after
            // the record is listed, as in the upload path.
            rec.Timer.Elapsed += Timer_Elapsed;
            rec.Timer.Enabled = false;
            rec.DataTag = 0;
            rec.OtherInfo = 0;
            var stMsgBody = new TagNetMsg();
            var bufferLen = len > MsgDataLen ? MsgDataLen : len;
            SetNetMsg(ref stMsgBody, (uint)bufferLen, (uint)len, (byte)msgReqType, 0, 0, 0, (ushort)num, 0, ref byteData);
            var p = 1;
            rec.Timer.SetParamObject(0, stMsgBody);
            rec.Timer.SetParamObject(1, rec);
            rec.Timer.SetParamObject(2, p);
            rec.Timer.TargetIp = targetIp;
            AddRecordtoSndlist(rec);
            var bData = DataPack.ToBytes(stMsgBody);
            rec.Timer.Enabled = true;
            rec.Timer.Start();
            UDP.UdpSend(targetIp, ref bData, (int)stMsgBody.MsgLen);
            return true;
        }

        /// <summary>
        /// 发送获取设备信息的数据包
        /// </summary>
        /// <param name="targetIp">目标IP地址</param>
        /// <param name="dataType">数据包类型</param>
        /// <param name="msgReqType">请求类型</param>
        /// <param name="msgResType">响应类型</param>
        /// <returns>发送成功(true)；／失败(false)</returns>
        public static bool SendGetDevInfoDataMsg(IPAddress targetIp, EDataType dataType, EInfoType msgReqType, EInfoType msgResType)
        {
            // Header-only query tracked like an upload; the record expects no data, and the timer
            // waits 3000 ms between retries.
            if (GetDevSendState(targetIp, dataType)) return false;
            var stMsgBody = new TagNetMsg();
            SetNetMsgHead(ref stMsgBody, 0, (byte)msgReqType, 0, 0, 0, 0, 0);
            var rec = new SendReceiveRecord
            {
                DataLen = 0,
                DataType = msgResType,
                PacketLen = MsgDataLen,
                CurrNum = 0,
                TargetIp = targetIp,
                TotalNum = 0,
                Timer = new NganTimer(3000)
            };
            rec.Timer.Elapsed += Timer_Elapsed;
            rec.Timer.Enabled = false;
            rec.DataTag = 0;
            rec.OtherInfo = 0;
            var p = 1;
            rec.Timer.SetParamObject(0, stMsgBody);
            rec.Timer.SetParamObject(1, rec);
            rec.Timer.SetParamObject(2, p);
            rec.Timer.TargetIp = targetIp;
            AddRecordtoSndlist(rec);
            var bData = DataPack.ToBytes(stMsgBody);
            rec.Timer.Enabled = true;
            rec.Timer.Start();
            UDP.UdpSend(targetIp, ref bData, (int)stMsgBody.MsgLen);
            return true;
        }

        /// <summary>
        /// 发送数据 （对应C++代码的SendNetMsgData）
        /// </summary>
        /// <param name="ip">目标IP地址</param>
        /// <param name="msgType">消息类型</param>
        /// <returns>发送成功(true)；失败(false)</returns>
        private static bool SendData(IPAddress ip, EInfoType msgType)
        {
            // Untracked sends: no record, no timer and no retries. An empty array gives a
            // header-sized packet.
            return SendData(ip, new byte[0], msgType, 0, 0, 0);
        }

        private static bool SendData(IPAddress ip, EInfoType msgType, ushort msgTag)
        {
            return SendData(ip, new byte[0], msgType, 0, msgTag, 0);
        }

        private static bool SendData(IPAddress ip, object data, EInfoType msgType)
        {
            return SendData(ip, data, msgType, 0, 0, 0);
        }

        public static bool SendData(IPAddress ip, object data, EInfoType msgType, ushort msgTag)
        {
            return SendData(ip, data, msgType, 0, msgTag, 0);
        }

        /// <summary>
        /// Fire-and-forget: total length, total count and ack are 0, and the result is whatever
        /// UDP.UdpSend returns. The whole payload must fit in one 1024-byte packet, since SetNetMsg
        /// copies it in one go.
        /// </summary>
        private static bool SendData(IPAddress ip, object data, EInfoType msgType, byte subType, ushort msgTag, ushort msgNum)
        {
            var byteData = data.GetType() == typeof(Byte[]) ? (byte[])data : DataPack.ToBytes(data);
            var stMsgBody = new TagNetMsg();
            SetNetMsg(ref stMsgBody, (uint)byteData.Length, 0, (byte)msgType, subType, msgTag,
                      msgNum, 0, 0, ref byteData);
            var bData = DataPack.ToBytes(stMsgBody);
            return UDP.UdpSend(ip, ref bData, (int)stMsgBody.MsgLen);
        }

        /// <summary>
        /// Same as the previous overload, except that MsgTotalnum is supplied by the caller.
        /// </summary>
        public static bool SendData(IPAddress ip, object data, EInfoType msgType, byte subType, ushort msgTag, ushort msgNum, ushort msgTotalNum)
        {
            var byteData = data.GetType() == typeof(Byte[]) ? (byte[])data : DataPack.ToBytes(data);
            var stMsgBody = new TagNetMsg();
            SetNetMsg(ref stMsgBody, (uint)byteData.Length, 0, (byte)msgType, subType, msgTag,
                      msgNum, msgTotalNum, 0, ref byteData);
            var bData = DataPack.ToBytes(stMsgBody);
            return UDP.UdpSend(ip, ref bData, (int)stMsgBody.MsgLen);
        }
    }
}
