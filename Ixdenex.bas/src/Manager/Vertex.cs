using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.Core;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.NetData;

namespace Ixdenex.bas.Manager
{
    /// <summary>
    /// A parameter set: the DSP modules by key, each key a list of instances (channels or blocks), laid out
    /// by the model's TopoKey. Its one byte form, the topology blob, serves .dat files, the transfer with
    /// the device and the device stand-in; .xml holds the same values by name. Loading copies the values
    /// into the existing boxes when the layout is the same; otherwise the loaded set takes the place of the
    /// old one and ChangedTopoEvent and ReBindDataEvent are raised. A change of a box of
    /// DevManager.CurrentVertex goes to ParmControl, which sends it while IsSendToDevice is true.
    /// </summary>
    public class Vertex
    {
        private Dictionary<string, INotifyValue> _boxes;
        private int _generation;

        public Vertex()
        {
            var key = BasicConfig.ModuleInfo.TopoKey;
            Use(Build(key), key);
        }

        public Dictionary<string, List<BaseParam>> DspParamDic { get; private set; }

        /// <summary>The layout of this set.</summary>
        public string TopoKey { get; private set; }

        /// <summary>False while values are applied that must not go back to the device.</summary>
        public bool IsSendToDevice { get; set; } = true;

        public event EventHandler<NetEventArgs> SysMute;
        public event EventHandler<NetEventArgs> ReBindDataEvent;
        public event EventHandler<NetEventArgs> ChangedTopoEvent;

        /// <summary>For the device session: the device reported its system mute (Obj: the state).</summary>
        internal void OnSysMute(NetEventArgs e)
        {
            SysMute?.Invoke(this, e);
        }

        /// <summary>Sets the defaults of the current model (BasicConfig.ModuleInfo), without sending.</summary>
        public void LoadDefaultTopo()
        {
            var key = BasicConfig.ModuleInfo.TopoKey;
            Commit(Build(key), key, false);
        }

        public void Save(string path)
        {
            File.WriteAllBytes(path, ToTopoBlob());
        }

        /// <summary>Loads a .dat file made for topoKey; isSendToDevice sends the loaded values as changes.</summary>
        public void Load(string topoKey, string path, bool isSendToDevice)
        {
            if (!LoadBlob(File.ReadAllBytes(path), topoKey, isSendToDevice))
                throw new InvalidDataException(path);
        }

        /// <summary>
        /// The whole set as a Topo_S blob. Payload: TopoKey, then per module its key, its count (ushort)
        /// and the values of every instance's parameters in BaseParam order (little-endian, bool one byte,
        /// strings UTF-8 with a 7-bit length prefix).
        /// </summary>
        public byte[] ToTopoBlob()
        {
            using (var ms = new MemoryStream())
            using (var w = new BinaryWriter(ms))
            {
                w.Write(TopoKey);
                foreach (var m in DspParamDic)
                {
                    w.Write(m.Key);
                    w.Write((ushort)m.Value.Count);
                    foreach (var p in m.Value)
                        foreach (var b in p.Boxes()) BaseParam.Write(w, b.Value);
                }
                w.Flush();
                return Topo_S.Wrap(ms.ToArray());
            }
        }

        /// <summary>A blob of the current model (from the device), without sending; false when it is not one.</summary>
        public bool LoadTopoBlob(byte[] blob)
        {
            return LoadBlob(blob, BasicConfig.ModuleInfo.TopoKey, false);
        }

        public void SaveToXmlFile(string path)
        {
            using (var w = XmlWriter.Create(path, new XmlWriterSettings { Indent = true }))
            {
                w.WriteStartElement("Vertex");
                w.WriteAttributeString("TopoKey", TopoKey);
                foreach (var m in DspParamDic)
                    for (int i = 0; i < m.Value.Count; i++)
                    {
                        w.WriteStartElement("Module");
                        w.WriteAttributeString("Key", m.Key);
                        w.WriteAttributeString("Index", i.ToString(CultureInfo.InvariantCulture));
                        foreach (var b in m.Value[i].Boxes())
                        {
                            w.WriteStartElement("Param");
                            w.WriteAttributeString("Name", b.Key);
                            w.WriteAttributeString("Value", BaseParam.ToText(b.Value));
                            w.WriteEndElement();
                        }
                        w.WriteEndElement();
                    }
                w.WriteEndElement();
            }
        }

        public void LoadXml(string topoKey, string path, bool isSendToDevice)
        {
            var root = XDocument.Load(path).Root;
            if ((string)root.Attribute("TopoKey") != topoKey) throw new InvalidDataException(path);
            var set = Build(topoKey);
            var boxes = All(set).ToDictionary(b => Address(b.Item1, b.Item2, b.Item3), b => b.Item4);
            foreach (var m in root.Elements("Module"))
                foreach (var p in m.Elements("Param"))
                {
                    INotifyValue box;
                    if (!boxes.TryGetValue(Address((string)m.Attribute("Key"), (ushort)(int)m.Attribute("Index"), (string)p.Attribute("Name")), out box))
                        throw new InvalidDataException(path);
                    BaseParam.SetText(box, (string)p.Attribute("Value"));
                }
            Commit(set, topoKey, isSendToDevice);
        }

        /// <summary>Sets the box a command names, without sending it; false when there is no such box or value.</summary>
        public bool Apply(ParmControl.Cmd_data cmd)
        {
            INotifyValue box;
            if (!_boxes.TryGetValue(Address(cmd.Key, cmd.Index, cmd.Field), out box)) return false;
            var send = IsSendToDevice;
            IsSendToDevice = false;
            try
            {
                BaseParam.SetText(box, cmd.Value);
                return true;
            }
            catch (FormatException) { return false; }
            catch (OverflowException) { return false; }
            finally { IsSendToDevice = send; }
        }

        private bool LoadBlob(byte[] blob, string topoKey, bool send)
        {
            var payload = Topo_S.Unwrap(blob);
            if (payload == null) return false;
            using (var r = new BinaryReader(new MemoryStream(payload)))
            {
                try
                {
                    if (r.ReadString() != topoKey) return false;
                    var set = Build(topoKey);
                    for (int n = 0; n < set.Count; n++)
                    {
                        List<BaseParam> list;
                        if (!set.TryGetValue(r.ReadString(), out list) || r.ReadUInt16() != list.Count) return false;
                        foreach (var p in list)
                            foreach (var b in p.Boxes()) BaseParam.Read(r, b.Value);
                    }
                    if (r.BaseStream.Position != payload.Length) return false;
                    Commit(set, topoKey, send);
                    return true;
                }
                catch (IOException) { return false; }
                catch (FormatException) { return false; }
            }
        }

        /// <summary>Puts a loaded set in place: its values into the boxes of the same layout, else the set itself.</summary>
        private void Commit(Dictionary<string, List<BaseParam>> set, string key, bool send)
        {
            if (key == TopoKey)
            {
                var was = IsSendToDevice;
                IsSendToDevice = send;
                try
                {
                    foreach (var m in set)
                        for (int i = 0; i < m.Value.Count; i++) DspParamDic[m.Key][i].SetParamValue(m.Value[i]);
                }
                finally { IsSendToDevice = was; }
                return;
            }
            Use(set, key);
            ChangedTopoEvent?.Invoke(this, new NetEventArgs());
            ReBindDataEvent?.Invoke(this, new NetEventArgs());
        }

        /// <summary>Makes set this vertex's set: its boxes are addressed for commands and report their changes.</summary>
        private void Use(Dictionary<string, List<BaseParam>> set, string key)
        {
            var gen = ++_generation;
            _boxes = new Dictionary<string, INotifyValue>();
            foreach (var b in All(set))
            {
                var a = b;
                _boxes[Address(a.Item1, a.Item2, a.Item3)] = a.Item4;
                // Boxes of a replaced set may still be bound somewhere: their changes are dropped.
                a.Item4.PropertyChanged += (s, e) =>
                {
                    if (gen == _generation) ParmControl.ParamChanged(this, a.Item1, a.Item2, a.Item3, a.Item4);
                };
            }
            DspParamDic = set;
            TopoKey = key;
        }

        private static IEnumerable<Tuple<string, ushort, string, INotifyValue>> All(Dictionary<string, List<BaseParam>> set)
        {
            foreach (var m in set)
                for (int i = 0; i < m.Value.Count; i++)
                    foreach (var b in m.Value[i].Boxes())
                        yield return Tuple.Create(m.Key, (ushort)i, b.Key, b.Value);
        }

        private static string Address(string key, ushort index, string field)
        {
            return key + "[" + index + "]." + field;
        }

        #region Layout

        /// <summary>
        /// The set of a layout with default values. Channel lists hold the 16 local channels, then play and
        /// record (16/17), more slots and, with Dante, the Dante channels: 24, or 34 with Dante. The main
        /// matrix ("D1616AllMixer" on a Dante 16x16, else "AllMixer") has five algorithm returns (AFC, ANS,
        /// AEC, auto mixer, spare) as source rows after the 16 local inputs, or after all inputs on a Dante
        /// 16x16; the other inputs follow.
        /// </summary>
        internal static Dictionary<string, List<BaseParam>> Build(string topoKey)
        {
            bool d1616 = topoKey == ModuleInfoT.KeyDante1616, dante = topoKey != ModuleInfoT.KeyStd;
            const int max = BasicConfig.MaxChannelCount;
            int n = dante ? max + BasicConfig.MaxDanteChannelCount + 2 : max + 8;
            int alg = d1616 ? n : max, rec = dante ? n - 2 : max;
            var inRouter = new Router(n + max);
            for (int i = 0; i < inRouter.RouterOuterArray.Length; i++)
                inRouter.RouterOuterArray[i].Value = i < n ? i : i - max;
            return new Dictionary<string, List<BaseParam>>
            {
                ["InputSource"] = Many(n, i => new Inputter("IN" + (i + 1))),
                ["Output"] = Many(n, i => new Outputter("OUT" + (i + 1), i == rec || i == rec + 1 ? 1 : 0)),
                ["InMeter"] = Many(1, i => new Meter(n)),
                ["OutMeter3"] = Many(1, i => new Meter(n)),
                [d1616 ? "D1616AllMixer" : "AllMixer"] = Many(1, i => Mix(n + 5, n, alg, alg + 5)),
                ["INAFCMixer"] = Many(1, i => Mix(n, 4, max, max + 1)),
                ["INDuckerMixer"] = Many(1, i => Mix(n, 2, 0, 0)),
                ["AutoMixer"] = Many(1, i => new AutoMixer(dante ? 2 * max : max, alg + 3)),
                ["Expander"] = Many(n, i => new Expander()),
                ["INPEQ5"] = Many(n, i => new Equalizer_P()),
                ["OUTPEQ31"] = Many(n, i => new Equalizer_G()),
                ["AGC"] = Many(n, i => new AGC()),
                ["Compress"] = Many(n, i => new Compress()),
                ["Delay"] = Many(n, i => new Delay()),
                ["XOVER"] = Many(n, i => new XOVER()),
                ["Limiter"] = Many(n, i => new Limiter()),
                ["GEN"] = Many(max, i => new GEN()),
                ["InRouter"] = Many(1, i => inRouter),
                ["InAGCRouter"] = Many(1, i => new Router(4 * max + 2)),
                ["InDuckerRouter"] = Many(1, i => new Router(max)),
                ["AFC"] = Many(1, i => new AFC { InMixerIndex = { Value = alg } }),
                ["InANS"] = Many(1, i => new ANS { InMixerIndex = { Value = alg + 1 } }),
                ["AEC"] = Many(1, i => new AEC { InMixerIndex = { Value = alg + 2 } }),
                ["InANC"] = Many(1, i => new ANC()),
                ["InDucker"] = Many(1, i => new Ducker()),
                ["DCA"] = Many(8, i => new DCAer("DCA" + (i + 1), n)),
            };
        }

        private static List<BaseParam> Many(int count, Func<int, BaseParam> make)
        {
            return Enumerable.Range(0, count).Select(make).ToList();
        }

        private static Mixer Mix(int inNum, int outNum, int algBegin, int algEnd)
        {
            var m = new Mixer(inNum, outNum);
            m.AlgIndexValue[0] = algBegin;
            m.AlgIndexValue[1] = algEnd;
            return m;
        }

        #endregion
    }
}
