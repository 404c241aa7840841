using System.Net;
using System.Text;
using Ixdenex.bas.Manager;

namespace Ixdenex.bas.Core
{
    /// <summary>
    /// The requests the program sends beside the ones in Protocal.cs / Protocal.Replies.cs: Dante, scenes, USB,
    /// telephone, the device name and the topology download. Each is a single send; the reply comes back
    /// through NetDataParse.
    /// </summary>
    public partial class Protocal
    {
        /// <summary>A Dante request: the sub-message says what, num is the page asked for.</summary>
        public static bool SendDanteData(IPAddress ip, object data, EMsgDante sub)
        {
            return SendDanteData(ip, data, sub, 0);
        }

        public static bool SendDanteData(IPAddress ip, object data, EMsgDante sub, ushort num)
        {
            return SendData(ip, data, EInfoType.MsgDanteReq, (byte)sub, 0, num);
        }

        /// <summary>Asks the connected device for page num of its scene list (the newer list).</summary>
        public static bool GetPresetNewInfo(int num)
        {
            var ip = DevManager.Ip;
            return ip != null && SendData(ip, new byte[0], EInfoType.MsgDspTopoManageReq, (byte)EDSPTopoAction.DSP_TOPO_GET, 0, (ushort)num);
        }

        /// <summary>Renames a scene of the connected device (the newer list).</summary>
        public static bool SetPresetName(PresetInfo info)
        {
            var ip = DevManager.Ip;
            info.PresetName = Fixed(info.PresetName, 16);
            return ip != null && SendData(ip, info, EInfoType.MsgDspTopoManageReq, (byte)EDSPTopoAction.DSP_TOPO_SET_PRESET_NAME, 0, 0);
        }

        /// <summary>A USB player command; the file field always goes out at its full size.</summary>
        public static bool PlayUsbPlayList2(IPAddress ip, UsbPlayItem2 item)
        {
            item.file = Fixed(item.file, 1000);
            return SendData(ip, item, EInfoType.MsgUsbPlayReq);
        }

        public static bool SendTelConf(IPAddress ip, TelConf conf, EMsgTel sub)
        {
            return SendTelData(ip, conf, sub);
        }

        public static bool SendTelData(IPAddress ip, object data, EMsgTel sub)
        {
            return SendData(ip, data, EInfoType.MsgTelReq, (byte)sub, 0, 0);
        }

        /// <summary>Sets the device alias (16 bytes of UTF-8); the reply is MsgSetAliasRes.</summary>
        public static bool ModifyDevName(IPAddress ip, string name)
        {
            return SendData(ip, Fixed(Encoding.UTF8.GetBytes(name ?? ""), 16), EInfoType.MsgSetAliasReq);
        }

        /// <summary>Asks the device for a topology: tag 0 is its current set, tag n scene n.</summary>
        public static bool DownLoadTopo(IPAddress ip, ushort tag)
        {
            return SendDownDataMsg(ip, EDataType.TopoDownInf, EInfoType.MsgPcTopoDownReq, EInfoType.MsgPcTopoDownRes, 0, tag);
        }
    }
}
