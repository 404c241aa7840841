using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.Core;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.Manager;
using Xunit;
using static Ixdenex.bas.Core.Protocal;

namespace Ixdenex.Tests
{
    public class ParamModelTests
    {
        [Fact]
        public void DefaultSetHoldsEveryKeyWithItsSize()
        {
            var dic = new Vertex().DspParamDic;
            var sizes = dic.ToDictionary(m => m.Key, m => m.Value.Count);
            foreach (var k in new[] { "InputSource", "Output", "Expander", "INPEQ5", "OUTPEQ31", "AGC", "Compress", "Delay", "XOVER", "Limiter" })
                Assert.Equal(24, sizes[k]);
            foreach (var k in new[] { "InMeter", "OutMeter3", "AllMixer", "INAFCMixer", "INDuckerMixer", "AutoMixer", "InRouter",
                "InAGCRouter", "InDuckerRouter", "AFC", "InANS", "AEC", "InANC", "InDucker" })
                Assert.Equal(1, sizes[k]);
            Assert.Equal(16, sizes["GEN"]);
            Assert.Equal(8, sizes["DCA"]);
            Assert.Equal(26, sizes.Count);
            var mixer = (Mixer)dic["AllMixer"][0];
            // The default AllMixer is 29 inputs by 24 outputs.
            Assert.Equal(new[] { 29, 24 }, new[] { mixer.MixMatrix.GetLength(0), mixer.MixMatrix.GetLength(1) });
            Assert.Equal(66, ((Router)dic["InAGCRouter"][0]).RouterOuterArray.Length);
            Assert.Equal(16, ((AutoMixer)dic["AutoMixer"][0]).ChanList.Count);

            var offline = BasicConfig.ModuleInfo;
            // With the 16x16 Dante model AllMixer gives way to D1616AllMixer, with 34 input
            // sources and 32 automixer channels.
            BasicConfig.ModuleInfo = new ModuleInfoT { IsHaveDante = true, IsDante1616 = true };
            try
            {
                dic = new Vertex().DspParamDic;
                Assert.False(dic.ContainsKey("AllMixer"));
                Assert.Equal(39, ((Mixer)dic["D1616AllMixer"][0]).InNum.Value);
                Assert.Equal(34, dic["InputSource"].Count);
                Assert.Equal(32, ((AutoMixer)dic["AutoMixer"][0]).ChanList.Count);
            }
            finally { BasicConfig.ModuleInfo = offline; }
        }

        [Theory]
        [InlineData(".dat")]
        [InlineData(".xml")]
        public void SavedFileLoadsBackIntoTheSameBoxes(string ext)
        {
            var v = new Vertex();
            var input = (Inputter)v.DspParamDic["InputSource"][3];
            var mix = ((Mixer)v.DspParamDic["AllMixer"][0]).MixMatrix[2, 5];
            var gen = (GEN)v.DspParamDic["GEN"][1];
            input.ChanGain.Value = -1250;
            input.Alias.Value = "Lectern";
            mix.Value = true;
            gen.SignalGenType.Value = GenType.WhiteNoise;
            var path = Path.GetTempFileName() + ext;
            try
            {
                if (ext == ".dat") v.Save(path); else v.SaveToXmlFile(path);
                // Resetting to the default set must take the gain back to 0 before the file is
                // loaded.
                v.LoadDefaultTopo();
                Assert.Equal(0, input.ChanGain.Value);

                if (ext == ".dat") v.Load(BasicConfig.ModuleInfo.TopoKey, path, false);
                else v.LoadXml(BasicConfig.ModuleInfo.TopoKey, path, false);
                // Loading writes into the boxes already there, so bound controls keep their boxes.
                Assert.Same(input, v.DspParamDic["InputSource"][3]);
                Assert.Equal(-1250, input.ChanGain.Value);
                Assert.Equal("Lectern", input.Alias.Value);
                Assert.True(mix.Value);
                Assert.Equal(GenType.WhiteNoise, gen.SignalGenType.Value);

                // A file made for another model is refused and changes nothing.
                Action load = () => { if (ext == ".dat") v.Load(ModuleInfoT.KeyDante, path, false); else v.LoadXml(ModuleInfoT.KeyDante, path, false); };
                // A file refused for another model's key throws and leaves every value as it was.
                Assert.Throws<InvalidDataException>(load);
                Assert.Equal(-1250, input.ChanGain.Value);
            }
            finally { File.Delete(path); }
        }

        [Fact]
        public void BlobOfAnotherLayoutReplacesTheSetAndAsksForRebinding()
        {
            var v = new Vertex();
            var blob = v.ToTopoBlob();
            // Flipping a bit in the last byte keeps the layout, so no rebinding is asked for and
            // the result is false.
            blob[blob.Length - 1] ^= 1;
            Assert.False(v.LoadTopoBlob(blob));

            var offline = BasicConfig.ModuleInfo;
            BasicConfig.ModuleInfo = new ModuleInfoT { IsHaveDante = true };
            try
            {
                var device = new Vertex();
                ((Inputter)device.DspParamDic["InputSource"][30]).Mute.Value = true;
                string events = "";
                v.ChangedTopoEvent += (s, e) => events += "changed ";
                v.ReBindDataEvent += (s, e) => events += "rebind";
                Assert.True(v.LoadTopoBlob(device.ToTopoBlob()));
                // The set is replaced before the rebinding is asked for, in this order.
                Assert.Equal("changed rebind", events);
                Assert.True(((Inputter)v.DspParamDic["InputSource"][30]).Mute.Value);
            }
            finally { BasicConfig.ModuleInfo = offline; }
        }

        [Fact]
        public void ChangeIsSentOnceOnlyWhileSendingAndNotWhenItCameFromTheDevice()
        {
            ProtocolSession.EnsureStarted();
            var port = UDP.DevicePort;
            var vertex = DevManager.CurrentVertex;
            var box = ((Mixer)vertex.DspParamDic["AllMixer"][0]).MixMatrix[2, 5];
            using (var device = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            try
            {
                // With a 300 ms timeout Next returns null when nothing is sent.
                device.Client.ReceiveTimeout = 300;
                // Points the device port at the local socket so outgoing messages land there.
                UDP.DevicePort = ((IPEndPoint)device.Client.LocalEndPoint).Port;
                DevManager.Ip = IPAddress.Loopback;
                ParmControl.ParamModified = false;

                box.Value = !box.Value;
                var msg = DataPack.ToStruct<TagNetMsg>(Next(device));
                Assert.Equal((byte)EInfoType.MsgSetVertexReq, msg.MsgType);
                var cmd = new ParmControl.Cmd_data();
                int cur = 0;
                cmd.FromBytes(msg.msg_data, ref cur);
                // The message carries key, index, field with its cell and the new value as bool
                // text.
                Assert.Equal(new[] { "AllMixer", "0", "MixMatrix[2,5]", box.Value.ToString() }, new[] { cmd.Key, cmd.Index.ToString(), cmd.Field, cmd.Value });
                Assert.True(ParmControl.ParamModified);
                // One change sends exactly one message.
                Assert.Null(Next(device));

                vertex.IsSendToDevice = false;
                // While IsSendToDevice is off a change sends nothing.
                box.Value = !box.Value;
                vertex.IsSendToDevice = true;
                Assert.Null(Next(device));

                cmd.Value = (!box.Value).ToString();
                byte[] topo = null;
                // A value that came from the device is applied without being sent back, and
                // IsSendToDevice is on again afterwards.
                ParmControl.SetVertexResProc(ref topo, IPAddress.Loopback, cmd);
                Assert.Equal(cmd.Value, box.Value.ToString());
                Assert.Null(Next(device));
                Assert.True(vertex.IsSendToDevice);
            }
            finally
            {
                UDP.DevicePort = port;
                DevManager.Ip = null;
            }
        }

        [Fact]
        public void CloneIsDeepAndSetParamValueKeepsTheBoxes()
        {
            var eq = new Equalizer_P();
            var copy = (Equalizer_P)eq.Clone();
            // Clone copies each box, not just the references to them.
            Assert.NotSame(eq.EQFilter[2].Gain, copy.EQFilter[2].Gain);
            copy.EQFilter[2].Gain.Value = 600;
            copy.ByPassAll.Value = true;
            Assert.Equal(0, eq.EQFilter[2].Gain.Value);
            // The copy keeps the box's range, here 1500 as maximum.
            Assert.Equal(1500, copy.EQFilter[2].Gain.Max);

            var mixer = new Mixer(3, 2);
            var mixCopy = (Mixer)mixer.Clone();
            Assert.NotSame(mixer.InputGain[2, 1], mixCopy.InputGain[2, 1]);
            mixCopy.InputGain[2, 1].Value = -300;

            var box = eq.EQFilter[2].Gain;
            // SetParamValue copies values into the existing boxes rather than replacing them.
            eq.SetParamValue(copy);
            mixer.SetParamValue(mixCopy);
            Assert.Same(box, eq.EQFilter[2].Gain);
            Assert.Equal(600, box.Value);
            Assert.True(eq.ByPassAll.Value);
            Assert.Equal(-300, mixer.InputGain[2, 1].Value);
        }

        private static byte[] Next(UdpClient device)
        {
            var from = new IPEndPoint(IPAddress.Any, 0);
            // A receive timeout throws SocketException, read as no message.
            try { return device.Receive(ref from); }
            catch (SocketException) { return null; }
        }
    }
}
