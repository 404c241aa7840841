/*
 * Tests of the packet layer and of the ProtocolSession receive queue. Packets are built with
 * SetNetMsg, turned into bytes by DataPack, and sent from a local UdpClient to UDP.LocalPort on
 * loopback. WaitFor then looks in ProtocolSession.Results for a result of the expected message
 * type before its timeout. Each test first calls EnsureStarted, so test order doesn't matter, and
 * tests that wait clear Results under its lock first. Tests that send use separate 127.0.0.x
 * addresses, so per-device state of one test doesn't meet that of another.
 */
using System.Net;
using System.Net.Sockets;
using System.Text;
using Ixdenex.bas.Core;
using Xunit;
using static Ixdenex.bas.Core.Protocal;

namespace Ixdenex.Tests
{
    public class ProtocolTests
    {
        [Fact]
        public void PacketSurvivesBytesAndCrcIsRecomputed()
        {
            ProtocolSession.EnsureStarted();
            var data = Encoding.ASCII.GetBytes("hello device");
            var msg = new TagNetMsg();
            // Sets a payload of 12 bytes, type MsgLoginReq, tag 7 and ack 0x34; the SetNetMsg call
            // also stores the message's CRC.
            SetNetMsg(ref msg, (uint)data.Length, 0, (byte)EInfoType.MsgLoginReq, 2, 7, 1, 3, 0x34, ref data);

            // A full round trip through bytes and back into the struct must keep every field
            // checked below.
            var bytes = DataPack.ToBytes(msg);
            var back = (TagNetMsg)DataPack.ToStruct(bytes, typeof(TagNetMsg));

            // The header is 32 bytes, so "hello device" gives a MsgLen of 32 + 12 = 44.
            Assert.Equal(32u + (uint)data.Length, back.MsgLen);
            Assert.Equal((byte)EInfoType.MsgLoginReq, back.MsgType);
            Assert.Equal(7, back.MsgTag);
            Assert.Equal(0x34u, back.MsgAck);
            Assert.Equal("hello device", Encoding.ASCII.GetString(back.msg_data, 0, (int)back.MsgBuflen));
            // The CRC is worked out with its own field zeroed, so it is cleared before recomputing
            // over MsgLen bytes.
            back.MsgCrc = 0;
            Assert.Equal(msg.MsgCrc, DataPack.CalCrc32(DataPack.ToBytes(back), back.MsgLen));
        }

        [Fact]
        public void ReplyDatagramReachesTheQueueAsItsResult()
        {
            ProtocolSession.EnsureStarted();
            // The alias field is 16 bytes; the bytes after "Room A" stay zero.
            var name = new byte[16];
            Encoding.UTF8.GetBytes("Room A").CopyTo(name, 0);
            var info = new SubDevice.AudDev_t { DevAlias = name };
            var payload = DataPack.ToBytes(info);
            var msg = new TagNetMsg();
            SetNetMsg(ref msg, (uint)payload.Length, 0, (byte)EInfoType.MsgGetDevRes, 0, 0, 0, 1, 0, ref payload);
            var bytes = DataPack.ToBytes(msg);

            // Results is also filled by the receive side, so it is cleared under the same lock.
            lock (ProtocolSession.Results) ProtocolSession.Results.Clear();  // replies of earlier tests' searches
            // Port 0 gives the sender an ephemeral port; only MsgLen bytes are sent, the header
            // plus payload.
            using (var device = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
                device.Send(bytes, (int)msg.MsgLen, new IPEndPoint(IPAddress.Loopback, UDP.LocalPort));

            var result = ProtocolSession.WaitFor(r => r.MessageType == EInfoType.MsgGetDevRes, 3000);
            Assert.NotNull(result);
            Assert.Equal(StrCode.Success, result.Result);
            Assert.Equal(IPAddress.Loopback, result.Ip);
            // The AudDev_t payload comes back as a devinfo, with its alias in
            // MainCtrlInfo.MainCtrlAlias.
            Assert.Equal("Room A", ((SubDevice.devinfo)result.ObjData).MainCtrlInfo.MainCtrlAlias);
            // Receiving the reply also records the sender's address in CorePackDatas.
            Assert.True(CorePackDatas.ContainsKey(IPAddress.Loopback));
        }

        [Fact]
        public void ReliableSendWithoutReplyTimesOut()
        {
            ProtocolSession.EnsureStarted();
            lock (ProtocolSession.Results) ProtocolSession.Results.Clear();
            // Nothing answers this address, so the reply can only come from the timeout.
            var silent = IPAddress.Parse("127.0.0.9");
            Assert.True(SendUploadDataMsg(silent, new byte[10], EDataType.TopoUpInf, EInfoType.MsgPcTopoUpReq,
                EInfoType.MsgPcTopoUpRes, 5, 0, false, 2));
            // One pending send per type and address: a second one is refused until the first ends.
            Assert.False(SendUploadDataMsg(silent, new byte[10], EDataType.TopoUpInf, EInfoType.MsgPcTopoUpReq,
                EInfoType.MsgPcTopoUpRes, 5, 0, false, 2));

            // The wait (6 s) is longer than the send's own retry period, so the timeout result has
            // time to reach the queue.
            var result = ProtocolSession.WaitFor(r => r.MessageType == EInfoType.MsgPcTopoUpRes, 6000);
            Assert.NotNull(result);
            Assert.Equal(StrCode.TimeOut, result.Result);
        }

        [Fact]
        public void TopoDownloadInterruptedByTheDeviceIsReportedAsInterrupt()
        {
            ProtocolSession.EnsureStarted();
            lock (ProtocolSession.Results) ProtocolSession.Results.Clear();
            var dev = IPAddress.Parse("127.0.0.10");
            // Starts a topology download to the address, which registers a pending request for the
            // reply below.
            Assert.True(DownLoadTopo(dev, 0));
            // The device answers the request with sub-code 2: it breaks the transfer off.
            var none = new byte[0];
            var msg = new TagNetMsg();
            SetNetMsg(ref msg, 0, 0, (byte)EInfoType.MsgPcTopoDownRes, 2, 0, 0, 0, 0, ref none);
            // The UdpClient is bound to the device's address, so the reply's source matches the
            // pending download.
            using (var device = new UdpClient(new IPEndPoint(dev, 0)))
                device.Send(DataPack.ToBytes(msg), (int)msg.MsgLen, new IPEndPoint(IPAddress.Loopback, UDP.LocalPort));

            var result = ProtocolSession.WaitFor(r => r.MessageType == EInfoType.MsgPcTopoDownRes, 3000);
            Assert.NotNull(result);
            Assert.Equal(StrCode.Interrupt, result.Result);
        }

        [Fact]
        public void ChangingTheLoggedInUserKeepsItsNewNameAndPasswordForTheSession()
        {
            ProtocolSession.EnsureStarted();
            lock (ProtocolSession.Results) ProtocolSession.Results.Clear();
            var dev = IPAddress.Parse("127.0.0.11");
            // Registers the device and logs in as admin/admin, so there is a session user to
            // change.
            SubDevice.AddNetDevToList(new SubDevice.AudDev_t(), dev);
            var me = new SubDevice.tagUserInfo(SubDevice.eUserType.USR_ADMINISTRATOR, Encoding.UTF8.GetBytes("admin"), Encoding.UTF8.GetBytes("admin"), 0);
            SubDevice.SetUserInfo(dev, ref me);
            var payload = DataPack.ToBytes(new SubDevice.UserSet_t
            {
                Type = SubDevice.UserSet_e.MOD_USER,
                OldUser = new SubDevice.UserInfo_t { Name = "admin", pwd = "admin" },
                NewUser = new SubDevice.UserInfo_t { Name = "boss", pwd = "secret", UserType = SubDevice.eUserType.USR_ADMINISTRATOR },
            });
            var msg = new TagNetMsg();
            // The reply carries a MOD_USER change from admin/admin to boss/secret.
            SetNetMsg(ref msg, (uint)payload.Length, 0, (byte)EInfoType.MsgSetUserRes, 0, 0, 0, 1, 0, ref payload);
            using (var device = new UdpClient(new IPEndPoint(dev, 0)))
                device.Send(DataPack.ToBytes(msg), (int)msg.MsgLen, new IPEndPoint(IPAddress.Loopback, UDP.LocalPort));

            // The reply must be handled before the stored session user is read back.
            Assert.NotNull(ProtocolSession.WaitFor(r => r.MessageType == EInfoType.MsgSetUserRes, 3000));
            var now = SubDevice.GetUserInfo(dev);
            // SubDevice.Text turns the stored byte fields into strings for comparison.
            Assert.Equal(new[] { "boss", "secret" }, new[] { SubDevice.Text(now.UserName), SubDevice.Text(now.Password) });
        }
    }
}
