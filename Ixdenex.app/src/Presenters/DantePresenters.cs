/*
 * Sends Dante control requests to the device selected in DevManager and converts between raw byte
 * fields and display strings. Each request method does nothing when DevManager.CurrentDevice is
 * null; otherwise it calls Protocal.SendDanteData with that device's Ip and an EMsgDante code. Get
 * requests pass 0 as the payload, and a few also pass a UInt16 number. Set requests pass a byte
 * array, usually built with DataPack.ToBytes from a Dante struct. The class also keeps static
 * state for every caller: the local device record, a 128-entry receive-channel list and a
 * dictionary of added devices keyed by string.
 */
using System;
using System.Collections.Generic;
using Ixdenex.bas.Core;
using static Ixdenex.bas.Core.Protocal;
using Ixdenex.bas.Manager;
using Ixdenex.gui.Service;
using System.Text;

namespace Ixdenex.app.Presenters
{
    /// <summary>
    /// 网络设置 层
    /// </summary>
    public class DanteData
    {
        public DanteData()
        {
        }
    }

    /// <summary>
    /// The presenter instance only binds its view; everything else on the class is static and is
    /// used without an instance.
    /// </summary>
    public class DantePresenters : IPresention<DanteData>
    {
        // Dante设备本地属性存储
        public static Dantelocal CurDanteLocDev;
        // 接收通道数据 固定128
        public static List<DanteRxChannel> DanteRxChn = new List<DanteRxChannel>();
        //当前添加设备表
        public static  Dictionary<String, DanteDevice> DanteDevsDic = new Dictionary<string, DanteDevice>();

        private readonly IView<DanteData> _view;

        static DantePresenters()
        {
            // Fills DanteRxChn with 128 entries built from one default DanteRxChannel, so indexes
            // 0 to 127 are valid before any channel data has been stored.
            DanteRxChannel nDanteRx = new DanteRxChannel();
            for (int i = 0; i < 128; i++)
            {
                DanteRxChn.Add(nDanteRx);
            }

        }

        /// <summary>
        /// Keeps the view and binds its current model straight away; a null model skips binding,
        /// and nothing here binds a model assigned later.
        /// </summary>
        public DantePresenters(IView<DanteData> view)
        {
            _view = view;
            if (_view.Model != null)
                _view.BindingData(_view.Model);
        }

        ///////////////////////////////////////////////////////////
        //以太网接口
        
        public static void DanteGetDinfo(UInt16 num)
        {
            // The num argument is passed through to SendDanteData as an extra parameter with the
            // DEVINFO code, alongside the 0 payload.
            if (DevManager.CurrentDevice != null)
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, 0, EMsgDante.DANTE_GET_DEVINFO,num);

        }
         public static void DanteGetinfo(UInt16 num)
        {
            if (DevManager.CurrentDevice != null)
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, 0, EMsgDante.DANTE_GET_GENERAL,num);

        }
        
        public static void DanteSetDevName(string devName)
        {
            if (DevManager.CurrentDevice != null)
            {
                // The device name is sent as a fixed 32-byte field. For example, a 40-byte UTF-8
                // name is cut to its first 32 bytes, and a 10-byte name is followed by 22 zero
                // bytes.
                byte[] devnamebyte = new Byte[32];
                byte[] bytename = Encoding.UTF8.GetBytes(devName);
                Array.Copy(bytename, devnamebyte, bytename.Length > 32 ? 32 : bytename.Length);
                // The padded array is boxed as object because SendDanteData takes its payload as
                // object.
                object locdevname = devnamebyte;
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, locdevname, EMsgDante.DANTE_SET_NAME_NOTIFY);
            }
        }
        //静态IP设置
        public static void DanteSetDevIp(DanteLocalAddr danteLocalAddr)
        {
             
            if (DevManager.CurrentDevice != null)
            {
                // The address struct is serialized by DataPack.ToBytes, and the resulting bytes
                // are the whole payload of the IPv4 set message.
                object sitdanteip = DataPack.ToBytes(danteLocalAddr);
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, sitdanteip, EMsgDante.DANTE_SET_IP4ADDR_NOTIFY);
            }

        }
        ///接收通道名字及订阅通道编号
        public static void DanteSetRoute(DanteRxChannel danteRxChn)
        {
            if (DevManager.CurrentDevice != null)
            {
                // One DanteRxChannel value is serialized into the payload of the subscription set
                // message.
                object sitdanterxchn = DataPack.ToBytes(danteRxChn);
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, sitdanterxchn, EMsgDante.DANTE_SET_SUB_NOTIFY);
            }

        }
        ///发送通道名字
        public static void DanteSetTxName(DanteTxChannel danteTxChn)
        {
            if (DevManager.CurrentDevice != null)
            {
                object sitdantetxchn = DataPack.ToBytes(danteTxChn);
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, sitdantetxchn, EMsgDante.DANTE_SET_TX_NAME_NOTIFY);
            }

        }
         public static void DanteSetRxName(DanteRxChannel danteRxChn)
        {
            if (DevManager.CurrentDevice != null)
            {
                // Sends the same DanteRxChannel serialization as DanteSetRoute, but under the
                // receive-name message code.
                object sitdanterxname = DataPack.ToBytes(danteRxChn);
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, sitdanterxname, EMsgDante.DANTE_SET_RX_NAME_NOTIFY);
            }

        }
        //获取以太网端口复制状态信息
        public static void DanteGetIntefaces()
        {
            if (DevManager.CurrentDevice != null)
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, 0, EMsgDante.DANTE_GET_INTERFACES);

        }

        //获取制造商信息
        public static void DanteGetManu()
        {
            if (DevManager.CurrentDevice != null)
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, 0, EMsgDante.DANTE_GET_MANU_INFO);
        }

        //获取采样率信息
        public static void DanteGeSRate()
        {
            if (DevManager.CurrentDevice != null)
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, 0, EMsgDante.DANTE_GET_SAMPLE_RATE);
        }
        public  static void DanteSeSRate(DanteSrate dSrate)
        {
            if(DevManager.CurrentDevice != null)
            {
                // The sample-rate struct is serialized into the payload before it is sent with the
                // set code.
                object sampleRate = DataPack.ToBytes(dSrate);
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, sampleRate, EMsgDante.DANTE_SET_SAMPLE_RATE_NOTIFY);
            }
        }
        //获取编码通道信息
        public static void DanteGetEncoding()
        {
            if (DevManager.CurrentDevice != null)
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, 0, EMsgDante.DANTE_GET_ENCODING);
        }

        //设置编码格式
        public static void DanteSetEncoding(DanteEnc dEnc)
        {
            if (DevManager.CurrentDevice != null)
            {
                object locDante_enc = DataPack.ToBytes(dEnc);
                // The serialized encoding struct is sent under EMsgDante.DtEncControlRes, which is
                // not a DANTE_SET_..._NOTIFY code like the other setters use.
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, locDante_enc, EMsgDante.DtEncControlRes);
            }
        }
        //获取接收延时
        public static void DanteGetLatency()
        {
            if (DevManager.CurrentDevice != null)
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, 0, EMsgDante.DANTE_GET_RX_LATENCY);
        }
        //设置接收延迟
        public static void DanteSetLatency(DanteRxLatency dLatency)
        {
            if (DevManager.CurrentDevice != null)
            {
                object dante_latency = DataPack.ToBytes(dLatency);
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, dante_latency, EMsgDante.DANTE_SET_RX_LATENCY_NOTIFY);
            }
        }
        //设置冗余模式
        public static void DanteSetDevRedu(int mode)
        {
            if (DevManager.CurrentDevice != null)
            {
                // The mode is an int, so DataPack.ToBytes serializes the int itself and not a
                // struct.
                object rdMode = DataPack.ToBytes(mode);
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, rdMode, EMsgDante.DANTE_SET_PRIMARY_SEC_MODE_NOTIFY);
            }
        }
        //获取冗余模式
        public static void DanteGetInterf()
        {
            if(DevManager.CurrentDevice != null)
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip,0,EMsgDante.DANTE_GET_PRIMARY_SEC_NOTIFY);
        }
        //设备重启 重置
        public static void DanteReset(DanteSysReset dReset)
        {
            if (DevManager.CurrentDevice != null)
            {
                // The DanteSysReset struct is serialized as is; this method adds no reboot or
                // reset choice of its own.
                object setReset = DataPack.ToBytes(dReset);
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, setReset, EMsgDante.DAENTE_SET_CONTROL_NOTIFY);

            }
        }

        // 清除配置及设置
        public static void DanteClearConf(DanteClearConf dClear)
        {
            if (DevManager.CurrentDevice != null)
            {
                object setclear = DataPack.ToBytes(dClear);
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, setclear, EMsgDante.DANTE_SET_CLEAR_CONF_NOTIFY);

            }
        }
        ///获取版本信息
         public static void DanteGetVersions()
         {
             if (DevManager.CurrentDevice != null)
                 Protocal.SendDanteData(DevManager.CurrentDevice.Ip, 0, EMsgDante.DANTE_GET_MODULE_VERSION);
         }
        ///////////////////////////////////////////////////////////
        //接收通道
        public static void DanteGetRxChn(UInt16 num)
        {
            if (DevManager.CurrentDevice != null)
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip,0,EMsgDante.DANTE_GET_RX_NAME,num);


        }

        /// /////////////////////////////////////////////////////////
        //获取设备名
        public static void DanteGetDevName()
        {
           if(DevManager.CurrentDevice != null)
               Protocal.SendDanteData(DevManager.CurrentDevice.Ip,0,EMsgDante.DANTE_GET_NAME);

        }


        /////////////////////类型转换
        ///IP地址转换
        public static string StringConvert(byte[] bytes)
        {
            string addr = "";
            for (int i = 0; i < bytes.Length; i++)
            {
                byte _by = bytes[i];

                if (i != bytes.Length - 1)
                    addr += _by + ".";
                else
                    addr += _by;
            }
            return addr;
        }
        ///mac 地址转换
        ///
        public static string MacStringConvert(byte[] bytes)
        {
            // Writes each byte as two uppercase hex digits separated by colons. For example,
            // {0x00,0x1D,0xC1} gives "00:1D:C1", and an empty array gives "".
            string addr = "";
            for (int i = 0; i < bytes.Length; i++)
            {
                byte _by = bytes[i];

                if (i != bytes.Length - 1)
                    addr += _by.ToString("X2") + ":";
                else
                    addr += _by.ToString("X2");
            }
            return addr;
        }
        //IP字符转Byte
        public static byte[] NetStringToByte(string netString)
        {
            // Empty parts are dropped, so "10..0.1.2" still gives four parts. Parts after the
            // fourth are ignored, and fewer than four parts return four zero bytes. Convert.ToByte
            // throws on a part that is not a number or is above 255.
            string[] net = netString.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
            if (net.Length >= 4)
            {
                byte[] _net = new byte[4];
                for (int i = 0; i < 4; i++)
                {
                    _net[i] = Convert.ToByte(net[i]);
                }
                return _net;
            }
            else
                return new byte[4];

        }
        //字符串转Byte
        public static byte[] StringToBytes(int legth, string inString)
        {

            // Builds a buffer of exactly legth bytes. UTF-8 bytes past legth are dropped and any
            // shortfall stays zero. For example, legth 8 with "abc" gives 61 62 63 followed by
            // five zeros.
            byte[] bytes = new byte[legth];
            byte[] param = Encoding.UTF8.GetBytes(inString);
            Array.Copy(param, bytes, param.Length > legth ? legth : param.Length);
            return bytes;
        }
        //获取真实的字符
         public static byte[] GetValBytes(byte[] inBytes)
        {
            // Returns the bytes that come before the first zero byte. For example,
            // {0x41,0x42,0x00,0x43} gives {0x41,0x42}. With no zero byte the whole array is
            // copied, and a leading zero gives an empty array.
            int validateIndex = inBytes.Length;
            for (int i = 0; i < inBytes.Length; i++)
            {
                if (inBytes[i] == 0)
                {
                    validateIndex = i;
                    break;
                }
            }
            byte[] outBytes = new byte[validateIndex];
            Buffer.BlockCopy(inBytes, 0, outBytes, 0, validateIndex);
            return outBytes;

        }
    }
}
