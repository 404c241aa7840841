/*
 * Handles the replies that devices send over the UDP protocol, and provides a few outgoing calls.
 * Each handler takes the sender's address and a parsed TagNetMsg. It reads the sub-code (MsgSub)
 * or acknowledge field (MsgAck), decodes msg_data into a typed struct or array, updates the
 * SubDevice cache, and returns a CorePackData whose Result and ObjData report the outcome. Pending
 * requests are shared through _sendRecords and _recvRecords: a reply finds the record for its
 * sender and message type, then either stops its retry timer and removes it, or advances it and
 * re-arms the timer. Topology download and image upload run as stop-and-wait exchanges in which
 * each reply requests or acknowledges one numbered packet.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net;
using Ixdenex.bas.Helper;

namespace Ixdenex.bas.Core
{
    public partial class Protocal
    {
        /// <summary>
        /// 通过UDP组播包发送数据
        /// </summary>
        /// <param name="multAddr"></param>
        /// <param name="msgType"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static bool SendDataMutilCast(IPEndPoint multAddr, EInfoType msgType, object data)
        {                   
            // data must not be null, because GetType is called on it. A byte[] is sent unchanged,
            // and any other object is serialized with DataPack.ToBytes, so the caller decides
            // whether the payload is already encoded.
            byte[] send_data =
                (data.GetType() == typeof(byte[]))
                ? (byte[])data
                : DataPack.ToBytes(data);          
            
            // The payload goes out as a single packet. Going by the argument order used in
            // UpdateImageProc, the header carries the payload length, a total length of 0, packet
            // number 0 of a total count of 1, and a tag and ack of 0.
            TagNetMsg locTagNetMsg = new TagNetMsg();
            //有数据，但是小于一包udp包，直接填数据包
            //封装协议包
            SetNetMsg(
                ref locTagNetMsg
                , (uint)send_data.Length, 0,
                (byte)msgType,
                0,
                0,
                0,
                1, 0, ref send_data);

            //发送数据
            byte[] data_newtime = DataPack.ToBytes(locTagNetMsg);
            // The send length is the MsgLen that SetNetMsg left in the header, not the size of the
            // serialized struct. The method returns true without checking the result of the send.
            UDP.MutilCastSend(multAddr, data_newtime, (int)locTagNetMsg.MsgLen);
            return true;
        }
        /// <summary>
        /// 通过UDP组播包发送数据
        /// </summary>
        /// <param name="multAddr"></param>
        /// <param name="msgType"></param>
        /// <returns></returns>
        public static bool SendDataMutilCast(IPEndPoint multAddr, EInfoType msgType)
        {               
            // This header-only form is for requests that have no payload, such as the device
            // search ping. The total length and the next five header fields are all zero.
            TagNetMsg locTagNetMsg = new TagNetMsg();
            //封装协议包
            SetNetMsgHead(
                ref locTagNetMsg
                , 0,
                (byte)msgType,
                0,
                0,
                0,
                0,
                0);
            //发送数据
            byte[] data_newtime = DataPack.ToBytes(locTagNetMsg);
            // As in the payload overload, true is returned whatever happens to the send.
            UDP.MutilCastSend(multAddr, data_newtime, (int)locTagNetMsg.MsgLen);
            return true;
        }
        /// <summary>
        /// 获取用户电平信号表(旧)
        /// </summary>
        /// <param name="ip"></param>
        /// <param name="stNetMsg"></param>
        private static CorePackData GetMeterLevelResProc(IPAddress ip, ref TagNetMsg stNetMsg)
        {
            // The meter-level reply is converted with DataPack.ToArray<short> over msg_data,
            // limited by MsgBuflen. MsgTag is copied so the caller can match the reply to its
            // request. Result is always Success, and ip is not used.
            CorePackData resData = new CorePackData(ref stNetMsg)
            {
                Result = StrCode.Success,
                ObjData = DataPack.ToArray<short>(stNetMsg.msg_data, stNetMsg.MsgBuflen),
                MsgTag = (short)stNetMsg.MsgTag
            };
            return resData;
        }
        /// <summary>
        /// 获取设备信息
        /// </summary>
        /// <param name="ip"></param>
        /// <param name="stNetMsg"></param>
        private static CorePackData GetDevResProc(IPAddress ip, NetData stNetData, ref TagNetMsg stNetMsg)
        {
            CorePackData resData = new CorePackData(ref stNetMsg);
            // A device-info reply completes a pending request. The record with the same sender
            // address and message type is found, its timer stopped and the record removed, all
            // under one lock on the list. If no record matches, parsing still goes ahead.
            lock (_sendRecords)
            {
                EInfoType msgType = (EInfoType)stNetMsg.MsgType;
                int index = _sendRecords.FindIndex((d) => ip.Equals(d.TargetIp) && d.DataType == msgType);
                if (index >= 0)
                {
                    _sendRecords[index].Timer.Enabled = false;
                    _sendRecords[index].Timer.Stop();
                    _sendRecords.RemoveAt(index);
                }
            }
            // msg_data is read as an AudDev_t and passed with the sender address to
            // SubDevice.AddNetDevToList. The entry it returns is given the SourceIndex of the
            // receiving NetData and becomes ObjData.
            SubDevice.AudDev_t info = (SubDevice.AudDev_t)DataPack.ToStruct(stNetMsg.msg_data, typeof(SubDevice.AudDev_t));
            SubDevice.devinfo dev = SubDevice.AddNetDevToList(info, ip);
            dev.sourceIndex = stNetData.SourceIndex;
            resData.ObjData = dev;
            return resData;
        }
        /// <summary>
        /// 获取IO输入
        /// </summary>
        /// <param name="ip"></param>
        /// <param name="stNetMsg"></param>
        /// <param name="redata"></param>
        private static CorePackData GetGpioProc(IPAddress ip, ref TagNetMsg stNetMsg, byte[] redata)
        {
            // GPIO state is parsed from the separate redata buffer rather than from stNetMsg,
            // stored against the sender in the device list, and returned. Result is always
            // StrCode.True.
            CorePackData pkData = new CorePackData
            {
                Result = StrCode.True
            };
            SubDevice.gpioinfo_t gpioinfo = (SubDevice.gpioinfo_t)DataPack.ToStruct(redata, typeof(SubDevice.gpioinfo_t));
            SubDevice.SetDevGpioInfoToList(ip, gpioinfo);
            pkData.ObjData = gpioinfo;
            return pkData;
        }
        /// <summary>
        /// 登录应答
        /// </summary>
        /// <param name="ip"></param>
        /// <param name="stNetMsg"></param>
        private static CorePackData LoginResProc(IPAddress ip, ref TagNetMsg stNetMsg)
        {
            // Result starts as TimeOut, but every branch below replaces it.
            CorePackData resData = new CorePackData();
            StrCode code = StrCode.TimeOut;
            // The pending login record for this sender and message type is dropped and its timer
            // stopped before the reply is examined, so a rejected login also ends the retry.
            lock (_sendRecords)
            {
                EInfoType msgType = (EInfoType)stNetMsg.MsgType;
                SendReceiveRecord record = _sendRecords.Find((d) => ip.Equals(d.TargetIp) && d.DataType == msgType);
                if (record != null)
                {
                    record.Timer.Enabled = false;
                    record.Timer.Stop();
                    _sendRecords.Remove(record);
                }
            }
            // MsgSub 0 means the login was accepted. msg_data then holds the user info, which is
            // cached for the sender before the device is marked online. MsgSub 2 reports that the
            // user is already online, and any other value is reported as a wrong name or password.
            if (stNetMsg.MsgSub == 0)
            {
                //取数据付值给用户信息
                SubDevice.tagUserInfo resUserInfo = (SubDevice.tagUserInfo)DataPack.ToStruct(stNetMsg.msg_data, typeof(SubDevice.tagUserInfo));
                SubDevice.SetUserInfo(ip, ref resUserInfo);
                SubDevice.SetDevOnLine(ip);
                resData.ObjData = resUserInfo;
                code = StrCode.Success;
            }
            else if (stNetMsg.MsgSub == 2)
            {
                code = StrCode.UserIsOnLine;
            }
            else
            {
                //用戶名或密碼錯誤                
                code = StrCode.UserOrNameError;
            }
            resData.Result = code;
            return resData;
        }
        /// <summary>
        /// 退出登录应答处理
        /// </summary>
        /// <param name="ip"></param>
        /// <param name="stNetMsg"></param>
        private static CorePackData LogoutResProc(IPAddress ip, ref TagNetMsg stNetMsg)
        {
            // Ip is set so callers know which device the logout reply came from.
            CorePackData resData = new CorePackData
            {
                Ip = ip
            };
            // MsgSub 0 and 2 mark the device offline, reported as a normal or a forced logout.
            // MsgSub 1 (already logged out) leaves the state untouched and still counts as
            // success. MsgSub 3 marks the device offline but reports the user online. Any other
            // value gives OffFail with no change of state.
            switch (stNetMsg.MsgSub)
            {
                case 0:
                    //设置设备离线
                    SubDevice.SetDevOffLine(ip);
                    resData.Result = StrCode.OffSuccess;
                    break;
                case 2:
                    //退出设备
                    SubDevice.SetDevOffLine(ip);
                    resData.Result = StrCode.OffForce;
                    break;
                case 1:
                    //重复退出
                    resData.Result = StrCode.OffSuccess;
                    break;
                case 3:
                    //用户在线导致失败
                    SubDevice.SetDevOffLine(ip);
                    resData.Result = StrCode.UserIsOnLine;
                    break;
                default:
                    resData.Result = StrCode.OffFail;
                    break;
            }
            return resData;
        }
        /// <summary>
        /// 保活应答处理
        /// </summary>
        /// <param name="ip"></param>
        /// <param name="stNetMsg"></param>
        /// <param name="res"></param>
        /// <returns></returns>
        private static CorePackData KeepReqProc(IPAddress ip, ref TagNetMsg stNetMsg, bool res)
        {
            // A keep-alive from a device that is not marked online is ignored: Failure is returned
            // before the online counter is touched.
            CorePackData resData = new CorePackData { Result = StrCode.Failure };
            IPAddress remoteIp = ip;
            if (!(SubDevice.IsDevOnLine(remoteIp)))
                return resData;
            //设置设备保存次数
            SubDevice.SetOnlinePlus(remoteIp);
            // SetOnlinePlus has already counted this keep-alive. Only when res is true is a
            // MsgKeepRes answer sent, carrying the cached user info, and Result reflects whether
            // SendData succeeded. When res is false, Result stays Failure even though the counter
            // was bumped.
            if (res)
            {
                //发送保活应答
                SubDevice.tagUserInfo res_userinfo = SubDevice.GetUserInfo(remoteIp);
                resData.Result = SendData(ip, res_userinfo, EInfoType.MsgKeepRes) ? StrCode.Success : StrCode.Failure;
            }
            return resData;
        }
        /// <summary>
        /// 设备拓补矩阵回复
        /// </summary>
        /// <param name="ip"></param>
        /// <param name="msg"></param>
        /// <param name="timeout"></param>
        private static CorePackData TopoMatUpResProc(IPAddress ip, ref TagNetMsg msg, int timeout)
        {
            // The topology reply is answered at once by sending msg back as a MsgPcTopoUpReq
            // through SendPackData. Its status becomes Result, and the message as left by the
            // by-ref call becomes ObjData. timeout is not used.
            CorePackData resData = new CorePackData
            {
                Result = SendPackData(ip, ref msg, EInfoType.MsgPcTopoUpReq, false),
                ObjData = msg
            };
            return resData;
        }
        /// <summary>
        /// 下载dsp拓补矩阵
        /// </summary>
        /// <param name="ip"></param>
        /// <param name="msg"></param>
        /// <param name="timeout"></param>
        private static CorePackData TopoMatDownProc(IPAddress ip, ref TagNetMsg msg, int timeout)
        {
            // Receives a topology matrix in numbered packets. A header packet (MsgNum 0) sets up
            // the buffer. Each later packet must match the stored ack and the expected number; it
            // is copied into place and answered with a 0x86 message carrying the next number, and
            // the last one is decoded and stored.
            CorePackData resData = new CorePackData();
            // The whole exchange runs under the _recvRecords lock. The record is matched by sender
            // address and by comparing its DataType, cast to a byte, with this message's MsgType.
            lock (_recvRecords)
            {
                byte type = msg.MsgType;
                SendReceiveRecord record =
                _recvRecords.Find(
                    rcv =>
                        rcv.TargetIp.Equals(ip) && (byte)rcv.DataType == type);
                // If no record matches, or MsgSub is not 0, 1 or 2, everything is skipped and
                // TimeOut is returned. MsgSub 2 (interrupted) and MsgSub 1 (failed) stop the timer
                // and drop the record.
                if (record != null)
                    if (msg.MsgSub == 2)
                    {
                        record.Timer.Stop();
                        record.Timer.Enabled = false;
                        _recvRecords.Remove(record);
                        resData.Result = StrCode.Interrupt;
                        return resData;
                    }
                    else if (msg.MsgSub == 1)
                    {
                        record.Timer.Stop();
                        record.Timer.Enabled = false;
                        _recvRecords.Remove(record);
                        resData.Result = StrCode.Failure;
                        return resData;
                    }
                    else if (msg.MsgSub == 0)
                    {
                        // The retry timer is stopped first and re-armed only on the paths below
                        // that send a new reply. A rejected data packet leaves the record in the
                        // list with its timer stopped.
                        if (record != null)
                        {
                            //重置时间
                            record.Timer.Stop();
                            record.Timer.Enabled = false;
                            if (msg.MsgNum == 0)
                            {
                                // The header is checked first: the declared total must fit in
                                // MsgTotalnum packets of the header's buffer size. For example,
                                // MsgTotallen 5000, MsgTotalnum 4 and a 1024-byte msg_data give
                                // 4096 < 5000, so the transfer is dropped with DataErr. The long
                                // casts keep the product from overflowing.
                                if (msg.msg_data == null ||
                                    (long)msg.MsgTotallen > (long)msg.MsgTotalnum * msg.msg_data.Length)
                                {
                                    _recvRecords.Remove(record);
                                    resData.Result = StrCode.DataErr;
                                    return resData;
                                }
                                TagNetMsg fr_locTagNetMsg = new TagNetMsg();
                                // The answer to the header echoes the total length, tag, count and
                                // ack, and carries ++record.CurrNum as the number of the packet
                                // expected next. If CurrNum started at 0, this asks for packet 1.
                                SetNetMsgHead(
                                    ref fr_locTagNetMsg,
                                    msg.MsgTotallen,
                                    0x86,
                                    0, msg.MsgTag,
                                    (ushort)++record.CurrNum,
                                    msg.MsgTotalnum,
                                    msg.MsgAck);
                                //回复应答包0数据包
                                record.OtherInfo = msg.MsgAck;
                                // The header values are saved in the record so later packets can
                                // be checked against OtherInfo and TotalNum, and record.Data is
                                // sized to the full MsgTotallen.
                                record.DataLen = msg.MsgTotallen;
                                record.TotalNum = msg.MsgTotalnum;
                                record.DataTag = msg.MsgTag;
                                record.Data = new byte[msg.MsgTotallen];
                                int times = 1;
                                // Slots 0 to 2 give the timer's handler the reply to resend, the
                                // record, and a counter. The counter starts at 1 here and at 0
                                // after a data packet.
                                record.Timer.SetParamObject(0, fr_locTagNetMsg);
                                record.Timer.SetParamObject(1, record);
                                record.Timer.SetParamObject(2, times);
                                record.Timer.TargetIp = ip;
                                var fr_data = DataPack.ToBytes(fr_locTagNetMsg);
                                UDP.UdpSend(ip, ref fr_data, (int)fr_locTagNetMsg.MsgLen);
                                // The timer is re-armed only after the reply has been sent.
                                record.Timer.Enabled = true;
                                record.Timer.Start();
                                resData.Result = StrCode.Continue;
                                resData.ObjData = msg;
                                return resData;
                            }
                            // A data packet is accepted only if it carries the ack saved from the
                            // header, has exactly the number last requested and does not exceed
                            // TotalNum. Duplicate and out-of-order packets fall through to the
                            // TimeOut result.
                            if (record.OtherInfo == msg.MsgAck &&
                                msg.MsgNum == record.CurrNum && msg.MsgNum <= record.TotalNum)
                            {
                                // Packets are numbered from 1, so packet n is placed at (n-1) *
                                // PacketLen. For example, CurrNum 3 with PacketLen 1024 gives
                                // offset 2048, and a 512-byte MsgBuflen then needs record.Data to
                                // be at least 2560 bytes long.
                                long copyOffset = (long)(record.CurrNum - 1) * (long)record.PacketLen;
                                // Every bound is checked in long arithmetic before the copy, so a
                                // malformed packet returns DataErr instead of making
                                // ConstrainedCopy throw.
                                if (record.Data == null || msg.msg_data == null ||
                                    (long)msg.MsgBuflen > msg.msg_data.Length ||
                                    copyOffset < 0 ||
                                    copyOffset + (long)msg.MsgBuflen > record.Data.Length)
                                {
                                    resData.Result = StrCode.DataErr;
                                    return resData;
                                }
                                //拷贝数据
                                Array.ConstrainedCopy(
                                    msg.msg_data, 0,
                                    record.Data,
                                    (int)copyOffset, (int)msg.MsgBuflen);
                                TagNetMsg fr_locTagNetMsg = new TagNetMsg();
                                // The acknowledgement reuses the stored length, tag, total and
                                // ack, and asks for ++record.CurrNum, the next packet number.
                                SetNetMsgHead(
                                    ref fr_locTagNetMsg,
                                    record.DataLen,
                                    0x86,
                                    0,
                                    (ushort)record.DataTag,
                                    (ushort)++record.CurrNum,
                                    record.TotalNum,
                                    record.OtherInfo);
                                int times = 0;
                                record.Timer.SetParamObject(0, fr_locTagNetMsg);
                                record.Timer.SetParamObject(1, record);
                                record.Timer.SetParamObject(2, times);
                                record.Timer.TargetIp = ip;
                                var fr_data = DataPack.ToBytes(fr_locTagNetMsg);
                                UDP.UdpSend(ip, ref fr_data, (int)fr_locTagNetMsg.MsgLen);
                                // The timer is restarted only while packets remain. After the last
                                // packet the reply is still sent once but is not retried.
                                if (msg.MsgNum < record.TotalNum)
                                {
                                    record.Timer.Enabled = true;
                                    record.Timer.Start();
                                }

                                //拓补矩阵接收完成，保存数据
                                if (msg.MsgNum == record.TotalNum)
                                {
                                    string path;
                                    // On the last packet, the buffer is decoded from offset 0 into
                                    // a topomatStruct_t and its TopoFileData validated. An invalid
                                    // matrix returns DataErr and leaves the record in the list.
                                    var topo = new Topo_S.topomatStruct_t();
                                    var curr = 0;
                                    topo.FromBytes(record.Data, ref curr);
                                    if (!(DataPack.CheckTopoValid(topo.TopoFileData)))
                                    {
                                        resData.Result = StrCode.DataErr;
                                        return resData;
                                    }
                                    // The validated matrix is stored on the device. It is written
                                    // to a file only if the device has a non-empty save path whose
                                    // parent directory exists.
                                    SubDevice.SetDevTopomatStruct(ip, ref topo);
                                    
                                    resData.ObjData = topo;
                                    if (SubDevice.GetDevTopoSavePath(ip, out path))
                                    {
                                        if (!string.IsNullOrEmpty(path))
                                            if (System.IO.Directory.GetParent(path).Exists)
                                                FileTopoConvert.TopomatToFile(path, ref topo);
                                    }
                                    // The record is removed only on completion, after the matrix
                                    // has been stored and saved.
                                    _recvRecords.Remove(record);
                                    resData.Result = StrCode.Complete;
                                    return resData;
                                }
                                resData.Result = StrCode.Continue;
                                resData.ObjData = msg;
                                return resData;
                            }
                        }
                    }
            }
            // This is reached when no record matched, when MsgSub was not 0, 1 or 2, or when a
            // data packet failed the ack and number check.
            resData.Result = StrCode.TimeOut;
            return resData;
        }
        /// <summary>
        /// 升级镜像应答包处理
        /// </summary>
        /// <param name="ip"></param>
        /// <param name="msg"></param>
        public static CorePackData UpdateImageProc(IPAddress ip, ref TagNetMsg msg)
        {
            // This is the upload side of the image exchange. Each reply acknowledges one
            // zero-based chunk, and while chunks remain the next one is cut from record.Data and
            // sent as a 0xc0 message.
            CorePackData resData = new CorePackData();
            // The pending upload is found by sender and message type under the _sendRecords lock.
            // Without a matching record, the reply is reported as Failure.
            lock (_sendRecords)
            {
                EInfoType msgType = (EInfoType)msg.MsgType;
                int index = _sendRecords.FindIndex((d) => ip.Equals(d.TargetIp) && d.DataType == msgType);
                if (index < 0)
                {
                    resData.Result = StrCode.Failure;
                    return resData;
                }
                var record = _sendRecords[index];
                record.Timer.Interval = 15 * 1000; //每15s启动一次
                record.Timer.Stop();
                record.Timer.Enabled = false;
                // On every reply, before the reply is examined, the timer is stopped and the
                // Timer_Elapsed handler is detached from it.
                record.Timer.Elapsed -= new System.Timers.ElapsedEventHandler(Timer_Elapsed);
                // A success reply (MsgSub 0) for the chunk just sent moves on to the next chunk
                // when at least one more chunk remains.
                if (msg.MsgSub == 0 && msg.MsgNum == _sendRecords[index].CurrNum && msg.MsgNum + 1 < _sendRecords[index].TotalNum)
                {
                    //发送下一个数据包
                    TagNetMsg info = new TagNetMsg();
                    record.CurrNum++;
                    byte[] data = new byte[MsgDataLen];
                    int datalen = MsgDataLen;
                    // Every chunk is MsgDataLen bytes except the last, which holds whatever
                    // remains of DataLen. For example, with DataLen 2500, a MsgDataLen of 1024 and
                    // TotalNum 3, chunk 2 starts at 2048 and holds 452 bytes.
                    if (record.CurrNum + 1 == record.TotalNum)
                        datalen = (int)record.DataLen - record.CurrNum * MsgDataLen;
                    Array.ConstrainedCopy(
                        record.Data,
                        record.CurrNum * MsgDataLen,
                        data,
                        0,
                        datalen);
                    // The packet carries this chunk's length, the total image length, the stored
                    // tag and ack, and CurrNum out of TotalNum. The data buffer is always
                    // MsgDataLen bytes, and on the last chunk only datalen of them are filled.
                    SetNetMsg(
                        ref info,
                        (uint)datalen,
                        record.DataLen,
                        0xc0,
                        0,
                        (ushort)record.DataTag,
                        record.CurrNum,
                        record.TotalNum,
                        record.OtherInfo, ref data);
                    // The timer slots hold the packet, the record and a counter of 1 for the
                    // timer's handler.
                    int times = 1;
                    record.Timer.SetParamObject(0, info);
                    record.Timer.SetParamObject(1, record);
                    record.Timer.SetParamObject(2, times);
                    var datas = DataPack.ToBytes(info);
                    UDP.UdpSend(record.TargetIp, ref datas, (int)info.MsgLen);
                    record.Timer.Enabled = true;
                    record.Timer.Start();
                    _sendRecords[index] = record;
                    resData.Result = StrCode.Continue;
                    resData.ObjData = msg;
                    return resData;
                }

                // A non-zero MsgSub removes the record, which ends the upload.
                if (msg.MsgSub != 0)
                {
                    _sendRecords.RemoveAt(index);
                    resData.Result = StrCode.Interrupt;
                }
                else
                {
                    // A success reply for the last chunk (MsgNum + 1 >= TotalNum) removes the
                    // record and reports Complete. A success reply for any other chunk while more
                    // remain leaves the record in place with its timer stopped, and returns
                    // Failure.
                    if (!(msg.MsgNum + 1 < _sendRecords[index].TotalNum))
                    {
                        _sendRecords.RemoveAt(index);
                        resData.Result = StrCode.Complete;
                        return resData;
                    }
                }
            }
            resData.Result = StrCode.Failure;
            return resData;
        }
        /// <summary>
        /// 公共回复
        /// </summary>
        /// <param name="ip"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        private static CorePackData CommonResponse(IPAddress ip, ref TagNetMsg msg)
        {
            CorePackData resData = new CorePackData();

            // In this generic reply, MsgSub 0 gives Success and any other value gives NoExist. The
            // payload is not read.
            if (msg.MsgSub == 0)
                resData.Result = StrCode.Success;
            else
                resData.Result = StrCode.NoExist;
            return resData;
        }
        /// <summary>
        /// 设置点坐标响应
        /// </summary>
        /// <param name="port"></param>
        /// <param name="ip"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        private static CorePackData SetVertexResProc(int port, IPAddress ip, ref TagNetMsg msg)
        {
            CorePackData resData = new CorePackData();
            // MsgAck is copied into the result whatever the outcome.
            resData.MsgAck = msg.MsgAck;
            // A reply from a device that is not marked online is reported as UserOrNameError.
            if (!SubDevice.IsDevOnLine(ip))
            {
                resData.Result = StrCode.UserOrNameError;
                return resData;
            }
            // The reply is applied when it is a success (MsgSub 0) whose MsgSrc differs from this
            // host's address, or when MsgSub or MsgAck holds one of the two other listed values.
            // The host address is read as a uint32 from the local IP bytes in machine byte order.
            if ((msg.MsgSub == 0 && msg.MsgSrc != BitConverter.ToUInt32(UDP.LocalIP.GetAddressBytes(), 0))
                || msg.MsgSub == 0xa1 || msg.MsgAck==0x34)
            {
                SubDevice.devinfo dev;
                // If the device has no cached entry, nothing is applied but Result is still
                // Success. Otherwise msg_data is parsed from offset 0 into a Cmd_data and passed,
                // with the device's topology file data, to ParmControl.SetVertexResProc.
                if (SubDevice.GetDevInfo(ip, out dev))
                {
                    int cur = 0;
                    var response = new ParmControl.Cmd_data();
                    response.FromBytes(msg.msg_data, ref cur); //取出“返回”的数据
                    ParmControl.SetVertexResProc(ref dev.topomatStruct.TopoFileData, ip, response);//设置顶点坐标
                    resData.ObjData = response;
                }
                resData.Result = StrCode.Success;
                return resData;
            }
            resData.Result = StrCode.NoExist;
            return resData;
        }
        /// <summary>
        /// 设置用户回应
        /// </summary>
        /// <param name="ip"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        private static CorePackData SetUserResProc(IPAddress ip, ref TagNetMsg msg)
        {
            CorePackData resData = new CorePackData();
            IPAddress remoteIp = ip;
            // Only a success reply is processed, and its decoded UserSet_t is returned as ObjData
            // whether or not the cache changes.
            if (msg.MsgSub == 0)
            {
                // The cached login name is a fixed byte buffer, so trailing NUL bytes are trimmed
                // before the comparison. The cache is replaced with the new user's type, name and
                // password, keeping the stored Ip, only for a MOD_USER change to the user who is
                // currently logged in.
                SubDevice.tagUserInfo localInfo = SubDevice.GetUserInfo(remoteIp);
                SubDevice.UserSet_t userSet = (SubDevice.UserSet_t)DataPack.ToStruct(msg.msg_data, typeof(SubDevice.UserSet_t));
                string localName = System.Text.Encoding.UTF8.GetString(localInfo.UserName).Trim('\0');
                string oldName = userSet.OldUser.Name;
                if (userSet.Type.Equals(SubDevice.UserSet_e.MOD_USER) && localName.Equals(oldName))
                {
                    localInfo = new SubDevice.tagUserInfo(userSet.NewUser.UserType, userSet.NewUser.UserName, userSet.NewUser.Password, localInfo.Ip);
                    SubDevice.SetUserInfo(remoteIp, ref localInfo);
                }
                resData.Result = StrCode.Success;
                resData.ObjData = userSet;
                return resData;
            }
            resData.Result = StrCode.Failure;
            return resData;
        }
        /// <summary>
        /// 设置网关名称
        /// </summary>
        /// <param name="ip"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        private static CorePackData SetAliasResProc(IPAddress ip, ref TagNetMsg msg)
        {
            CorePackData resData = new CorePackData();
            if (msg.MsgSub == 0)
            {
                SubDevice.devinfo dev;
                if (SubDevice.GetDevInfo(ip, out dev))
                {
                    // The alias is taken from the first 16 bytes of msg_data, decoded as UTF-8
                    // with trailing NULs trimmed. If msg_data is shorter than 16 bytes,
                    // ConstrainedCopy throws. A missing device and a non-zero MsgSub both give
                    // NoExist.
                    byte[] data = new byte[16];
                    Array.ConstrainedCopy(msg.msg_data, 0, data, 0, 16);
                    dev.MainCtrlInfo.MainCtrlAlias = System.Text.Encoding.UTF8.GetString(data).Trim('\0');
                    resData.Result = StrCode.Success;
                    return resData;
                }
            }
            resData.Result = StrCode.NoExist;
            return resData;
        }
        /// <summary>
        /// 获取网关IP等网络信息
        /// </summary>
        /// <param name="ip"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        private static CorePackData SetNetCfgResProc(IPAddress ip, ref TagNetMsg msg)
        {
            CorePackData resData = new CorePackData();
            // On success, msg_data is read as NetCfgInfo and returned. No device state is updated
            // here.
            if (msg.MsgSub == 0)
            {
                resData.Result = StrCode.Success;
                resData.ObjData = DataPack.ToStruct(msg.msg_data, typeof(NetCfgInfo));
                return resData;
            }
            resData.Result = StrCode.NoExist;
            return resData;
        }
        /// <summary>
        /// 修改网关的网络配置信息
        /// </summary>
        /// <param name="ip"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        private static CorePackData ModNetCfgResProc(IPAddress ip, ref TagNetMsg msg)
        {
            CorePackData resData = new CorePackData();
            // Decoding is the same as in SetNetCfgResProc: a success reply returns the NetCfgInfo
            // carried in msg_data.
            if (msg.MsgSub == 0)
            {
                resData.Result = StrCode.Success;
                resData.ObjData = DataPack.ToStruct(msg.msg_data, typeof(NetCfgInfo));
                return resData;
            }
            resData.Result = StrCode.NoExist;
            return resData;
        }
        /// <summary>
        /// 电话响应处理
        /// </summary>
        /// <param name="ip"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        static CorePackData TelProRes(IPAddress ip, ref TagNetMsg msg)
        {
            CorePackData resData = new CorePackData();
            // Only the low byte of MsgAck is tested. Zero means success, and MsgSub then selects
            // how msg_data is decoded. A non-zero ack becomes Failure, with the ack value as
            // ObjData.
            if ((byte)msg.MsgAck == 0)
            {
                resData.Result = StrCode.Success;
                // Single-entry replies decode one AddrElement, CallInfo, CallRcd or TelConf, and
                // list replies decode arrays limited by MsgBuflen. Status-only replies return the
                // ack. Sub-codes not listed, and MsgTelLogChangedNotify, leave ObjData unset.
                switch ((EMsgTel)msg.MsgSub)
                {
                    case EMsgTel.MsgTelDialRes:
                    case EMsgTel.MsgTelPbSetRes:
                    case EMsgTel.MsgTelPbCleanRes:
                    case EMsgTel.MsgTelPbModifyRes:
                        {
                            resData.ObjData = DataPack.ToStruct(msg.msg_data, typeof(AddrElement));
                            break;
                        }
                    case EMsgTel.MsgTelPbGetRes:
                        {
                            resData.ObjData = DataPack.ToArray<AddrElement>(msg.msg_data, msg.MsgBuflen);
                            break;
                        }
                    case EMsgTel.MsgTelAcceptRes:
                    case EMsgTel.MsgTelRejectRes:
                    case EMsgTel.MsgTelHandupRes:
                    case EMsgTel.MsgTelLogCleanRes:
                    case EMsgTel.MsgTelPressKeyRes:
                        {
                            resData.ObjData = msg.MsgAck;
                            break;
                        }
                    case EMsgTel.MsgTelStatusRes:
                        {
                            resData.ObjData = DataPack.ToArray<CallInfo>(msg.msg_data, msg.MsgBuflen);
                            break;
                        }
                    case EMsgTel.MsgTelStatusNotify:
                        {
                            resData.ObjData = DataPack.ToStruct(msg.msg_data, typeof(CallInfo));
                            break;
                        }
                    case EMsgTel.MsgTelLogGetRes:
                        {
                            resData.ObjData = DataPack.ToArray<CallRcd>(msg.msg_data, msg.MsgBuflen);
                            break;
                        }
                    case EMsgTel.MsgTelLogSetRes:
                        {
                            resData.ObjData = DataPack.ToStruct(msg.msg_data, typeof(CallRcd));
                            break;
                        }
                    case EMsgTel.MsgTelConfGetRes:
                        {
                            resData.ObjData = DataPack.ToStruct(msg.msg_data, typeof(TelConf));
                            break;
                        }
                    case EMsgTel.MsgTelConfSetRes:
                        {
                            resData.ObjData = DataPack.ToStruct(msg.msg_data, typeof(TelConf));
                            break;
                        }
                    case EMsgTel.MsgTelLogChangedNotify:
                        {
                            break;
                        }
                    case EMsgTel.MsgTelInitRes:
                        {
                            resData.ObjData = msg.MsgAck;
                            break;
                        }
                }
            }
            else
            {
                resData.ObjData = msg.MsgAck;
                resData.Result = StrCode.Failure;
            }
            // The whole message is attached in every case, so callers can read fields that are not
            // decoded here.
            resData.NetMsg = msg;
            return resData;
        }
        /// <summary>
        /// 拓补管理处理应答
        /// </summary>
        /// <param name="ip"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        static CorePackData TopoManageProRes(IPAddress ip, ref TagNetMsg msg)
        {
            // Topology preset actions are always reported as Success, and MsgAck is not checked.
            // DSP_TOPO_GET returns a PresetInfo array, the other listed actions return one
            // PresetInfo, and any other action leaves ObjData unset.
            CorePackData resData = new CorePackData { Result = StrCode.Success };
            switch ((EDSPTopoAction)msg.MsgSub)
            {
                case EDSPTopoAction.DSP_TOPO_ADD:
                    {
                        resData.ObjData = DataPack.ToStruct(msg.msg_data, typeof(PresetInfo));
                        break;
                    }
                case EDSPTopoAction.DSP_TOPO_DELETE:
                    {
                        resData.ObjData = DataPack.ToStruct(msg.msg_data, typeof(PresetInfo));
                        break;
                    }
                case EDSPTopoAction.DSP_TOPO_GET:
                    {
                        resData.ObjData = DataPack.ToArray<PresetInfo>(msg.msg_data, msg.MsgBuflen);
                        break;
                    }
                case EDSPTopoAction.DSP_TOPO_SET_PRESET_NAME:
                    {
                        resData.ObjData = DataPack.ToStruct(msg.msg_data, typeof(PresetInfo));
                        break;
                    }
                case EDSPTopoAction.DSP_TOPO_SET_DEF:
                    {
                        resData.ObjData = DataPack.ToStruct(msg.msg_data, typeof(PresetInfo));
                        break;
                    }
            }
            resData.NetMsg = msg;
            return resData;
        }
        /// <summary>
        /// dante相关应答
        /// </summary>
        /// <param name="ip"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        static CorePackData DanteProRes(IPAddress ip, ref TagNetMsg msg)
        {
            CorePackData resData = new CorePackData();
            // As in TelProRes, a zero low byte of MsgAck means success. Name and routing replies
            // return the raw msg_data bytes, and fixed records are decoded into their Dante
            // structs. DtGetRxChannelsRes yields an array, and the clocking and upgrade control
            // replies carry no ObjData.
            if ((byte)msg.MsgAck == 0)
            {
                resData.Result = StrCode.Success;
                switch ((EMsgDante)msg.MsgSub)
                {
                    case EMsgDante.DtClockingControlRes:
                        {
                            break;
                        }
                    case EMsgDante.DtClockingStatusRes:
                        {
                            break;
                        }
                    case EMsgDante.DtDevGetLocalRes:
                        {
                            resData.ObjData = msg.msg_data;
                            break;
                        }
                    case EMsgDante.DtDevRxchannelRenameRes:
                        {
                            resData.ObjData = msg.msg_data;
                            break;
                        }
                    case EMsgDante.DtDevSetDeviceIpRes:
                        {
                            resData.ObjData = DataPack.ToStruct(msg.msg_data, typeof(DanteLocalAddr));
                            break;
                        }
                    case EMsgDante.DtDevSetDeviceNameRes:
                        {
                            resData.ObjData = msg.msg_data;
                            break;
                        }
                    case EMsgDante.DtDevSetDeviceRedundancyRes:
                        {
                            resData.ObjData = msg.msg_data;
                            break;
                        }
                    case EMsgDante.DtDevSetRoutingRes:
                        {
                            resData.ObjData = msg.msg_data;
                            break;
                        }
                    case EMsgDante.DtDevTxchannelRenameRes:
                        {
                            resData.ObjData = msg.msg_data;
                            break;
                        }
                    case EMsgDante.DtEncControlRes:
                        {
                            resData.ObjData = DataPack.ToStruct(msg.msg_data, typeof(DanteEnc));
                            break;
                        }
                    case EMsgDante.DtEncStatusRes:
                        {
                            resData.ObjData = DataPack.ToStruct(msg.msg_data, typeof(DanteEnc));
                            break;
                        }
                    case EMsgDante.DtGetRxLatencyRes:
                        {
                            resData.ObjData = DataPack.ToStruct(msg.msg_data, typeof(DanteRxLatency));
                            break;
                        }
                    case EMsgDante.DtInterfaceStatusRes:
                        {
                            resData.ObjData = DataPack.ToStruct(msg.msg_data, typeof(DantelocalNet));
                            break;
                        }
                    case EMsgDante.DtManfVersionsStatusRes:
                        {
                            resData.ObjData = DataPack.ToStruct(msg.msg_data, typeof(DanteManfVersionsStatus));
                            break;
                        }
                    case EMsgDante.DtNetGetDeviceRes:
                        {
                            resData.ObjData = msg.msg_data;
                            break;
                        }
                    case EMsgDante.DtSetRxLatencyRes:
                        {
                            resData.ObjData = DataPack.ToStruct(msg.msg_data, typeof(DanteRxLatency));
                            break;
                        }
                    case EMsgDante.DtSrateControlRes:
                        {
                            resData.ObjData = DataPack.ToStruct(msg.msg_data, typeof(DanteSrate));
                            break;
                        }
                    case EMsgDante.DtSrateStatusRes:
                        {
                            resData.ObjData = DataPack.ToStruct(msg.msg_data, typeof(DanteSrate));
                            break;
                        }
                    case EMsgDante.DtSysResetRes:
                        {
                            resData.ObjData = DataPack.ToStruct(msg.msg_data, typeof(DanteSysReset));
                            break;
                        }
                    case EMsgDante.DtUpgradeControlRes:
                        {
                            break;
                        }
                    case EMsgDante.DtClearConfigRes:
                        {
                            resData.ObjData = DataPack.ToStruct(msg.msg_data, typeof(DanteClearConf));
                            break;
                        }
                    case EMsgDante.DtVersionsStatusRes:
                        {
                            resData.ObjData = DataPack.ToStruct(msg.msg_data, typeof(DanteOfeVersion));
                            break;
                        }
                    case EMsgDante.DtGetRxChannelsRes:
                        {
                            resData.ObjData = DataPack.ToArray<DanteRxChannel>(msg.msg_data, msg.MsgBuflen);
                            break;
                        }
                    case EMsgDante.DtGetDeviceNameRes:
                        {
                            resData.ObjData = msg.msg_data;
                            break;
                        }
                    case EMsgDante.DtCheckChangedRes:
                        {
                            resData.ObjData = msg.MsgAck;
                            break;
                        }
                    case EMsgDante.DtIfstatsStatusRes:
                        {
                            resData.ObjData = DataPack.ToStruct(msg.msg_data, typeof(DanteIfstats));
                            break;
                        }
                    case EMsgDante.DtNetNodeChangeRes:
                        {
                            resData.ObjData = DataPack.ToStruct(msg.msg_data, typeof(DanteNetChanged));
                            break;
                        }
                }
            }
            else
            {
                resData.ObjData = msg.MsgAck;
                resData.Result = StrCode.Failure;
            }
            resData.NetMsg = msg;
            return resData;
        }
        /// <summary>
        /// 跨组播放应答
        /// </summary>
        /// <param name="ip"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        static CorePackData AudioStreamProRes(IPAddress ip, ref TagNetMsg msg)
        {
            CorePackData resData = new CorePackData();
            // Here the whole MsgAck must be zero, not just its low byte. Only the connect-message,
            // status-change and byte-count replies carry decoded data, through the generic
            // DataPack.ToStruct<T>; the stop and control replies only report Success.
            if (msg.MsgAck == 0)
            {
                resData.Result = StrCode.Success;
                switch ((ESubMsgAs)msg.MsgSub)
                {
                    case ESubMsgAs.AsStopConnectReq:
                        {
                            break;
                        }
                    case ESubMsgAs.AsControlRes:
                        {
                            break;
                        }
                    case ESubMsgAs.AsGetConnectMsgRes:
                        {
                            resData.ObjData = DataPack.ToStruct<AudioConnectMsg>(msg.msg_data);
                            break;
                        }
                    case ESubMsgAs.AsStatusChangeNotify:
                        {
                            resData.ObjData = DataPack.ToStruct<AudioNotify>(msg.msg_data);
                            break;
                        }
                    case ESubMsgAs.AsTotalByteNotify:
                        {
                            resData.ObjData = DataPack.ToStruct<AudioTotalByte>(msg.msg_data);
                            break;
                        }
                }
            }
            else
            {
                resData.ObjData = msg.MsgAck;
                resData.Result = StrCode.Failure;
            }
            resData.NetMsg = msg;
            return resData;
        }
        #region 接口
        /// <summary>
        /// 搜素网内设备
        /// </summary>
        /// <param name="multEndPoint"></param>
        /// <returns></returns>
        public static bool SearchDevInfo(IPEndPoint multEndPoint)
        {
            // The device search is a header-only MsgPingReq sent to the given multicast endpoint,
            // and it always returns true.
            return SendDataMutilCast(multEndPoint, EInfoType.MsgPingReq);
        }
        /// <summary>
        /// 登录网络设备
        /// </summary>
        /// <param name="targetIp"></param>
        /// <param name="name"></param>
        /// <param name="pwd"></param>
        /// <returns></returns>
        public static bool LoginOnDev(IPAddress targetIp, string name, string pwd)
        {
            // The login is refused locally, with no request sent, when the address is not a valid
            // device or is already online.
            if (!(SubDevice.IsDevValid(targetIp)) || SubDevice.IsDevOnLine(targetIp))
                return false;

            // The name and password are UTF-8 encoded and the user type is sent as USER_INVALID.
            // The local bound IP, converted to a number by NetHelper.IPstrTolong, is sent along.
            SubDevice.tagUserInfo UserInfo = new SubDevice.tagUserInfo
                (
                    SubDevice.eUserType.USER_INVALID,
                    Encoding.UTF8.GetBytes(name),
                    Encoding.UTF8.GetBytes(pwd),
                    NetHelper.IPstrTolong(UDP.GetLocalBandIP().ToString()));

            // SendLoginDataMsg is given both the request type and MsgLoginRes, the reply type.
            // LoginResProc later matches the pending record by sender and message type.
            return SendLoginDataMsg(targetIp, UserInfo, EDataType.LoginDevInf, EInfoType.MsgLoginReq, EInfoType.MsgLoginRes);
        }
        /// <summary>
        /// 退出设备
        /// </summary>
        /// <param name="targetIp"></param>
        /// <returns></returns>
        public static bool LoginOffDev(IPAddress targetIp)
        {
            // The logout request carries the device's cached user info as its body. The device is
            // marked offline only later, by LogoutResProc, according to the reply's sub-code.
            var UserInfo = SubDevice.GetUserInfo(targetIp);
            return SendData(targetIp, UserInfo, EInfoType.MsgLogoutReq);
        }
        #endregion
    }

}
