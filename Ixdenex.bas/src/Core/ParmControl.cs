using System;
using System.Net;
using System.Text;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;

namespace Ixdenex.bas.Core
{
    /// <summary>
    /// Parameter ("vertex") commands: one change of one parameter box, sent to the device and echoed back.
    /// </summary>
    public static partial class ParmControl
    {
        /// <summary>
        /// One parameter change: module key in the parameter set, index in its list, field, and the value as
        /// invariant text. Wire form: key, field and value as length-prefixed UTF-8, the index as a ushort.
        /// </summary>
        public class Cmd_data
        {
            public string Key = "";
            public ushort Index;
            public string Field = "";
            public string Value = "";

            public byte[] ToBytes()
            {
                var key = Encoding.UTF8.GetBytes(Key);
                var field = Encoding.UTF8.GetBytes(Field);
                var value = Encoding.UTF8.GetBytes(Value);
                var b = new byte[1 + key.Length + 2 + 1 + field.Length + 2 + value.Length];
                int cur = 0;
                b[cur++] = (byte)key.Length;
                key.CopyTo(b, cur); cur += key.Length;
                BitConverter.GetBytes(Index).CopyTo(b, cur); cur += 2;
                b[cur++] = (byte)field.Length;
                field.CopyTo(b, cur); cur += field.Length;
                BitConverter.GetBytes((ushort)value.Length).CopyTo(b, cur); cur += 2;
                value.CopyTo(b, cur);
                return b;
            }

            public void FromBytes(byte[] data, ref int cur)
            {
                int n = data[cur++];
                Key = Encoding.UTF8.GetString(data, cur, n); cur += n;
                Index = BitConverter.ToUInt16(data, cur); cur += 2;
                n = data[cur++];
                Field = Encoding.UTF8.GetString(data, cur, n); cur += n;
                n = BitConverter.ToUInt16(data, cur); cur += 2;
                Value = Encoding.UTF8.GetString(data, cur, n); cur += n;
            }
        }

        /// <summary>Set when a parameter is changed in the program; cleared by whoever saves or loads the scene.</summary>
        public static bool ParamModified;

        public static event EventHandler<EventArgs> ParamModifiedEvent;

        /// <summary>
        /// A box of a vertex changed. A change of the current set made while it sends (not one applied from
        /// the device or a file) marks the parameters modified and, with a device connected, is sent to it.
        /// </summary>
        internal static void ParamChanged(Vertex vertex, string key, ushort index, string field, INotifyValue box)
        {
            if (vertex != DevManager.CurrentVertex || !vertex.IsSendToDevice) return;
            ParamModified = true;
            ParamModifiedEvent?.Invoke(vertex, EventArgs.Empty);
            var ip = DevManager.Ip;
            if (ip == null) return;
            var cmd = new Cmd_data { Key = key, Index = index, Field = field, Value = BaseParam.ToText(box) };
            Protocal.SendData(ip, cmd.ToBytes(), Protocal.EInfoType.MsgSetVertexReq, 0);
        }

        /// <summary>
        /// Applies a change that came from the connected device to the current set, without sending it
        /// back, and keeps the device's stored topology (when one was downloaded) in step.
        /// </summary>
        public static void SetVertexResProc(ref byte[] topoFileData, IPAddress ip, Cmd_data cmd)
        {
            if (ip == null || !ip.Equals(DevManager.Ip) || !DevManager.CurrentVertex.Apply(cmd)) return;
            if (topoFileData != null) topoFileData = DevManager.CurrentVertex.ToTopoBlob();
        }
    }
}
