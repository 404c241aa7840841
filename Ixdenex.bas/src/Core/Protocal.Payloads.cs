using System;
using System.Runtime.InteropServices;

namespace Ixdenex.bas.Core
{
    /// <summary>
    /// The payload structs carried in TagNetMsg.msg_data; each has a fixed little-endian layout.
    /// </summary>
    public partial class Protocal
    {
        /// <summary>A scene (preset) on the device.</summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PresetInfo
        {
            /// <summary>
            /// Pack = 1 leaves no padding: 2 + 16 + 1 + 16 = 35 bytes per scene.
            /// </summary>
            public ushort PresetIndex;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] PresetName;
            public byte DefaultStartUp;
            public PresetHeaderT PresetHeader;
        }

        /// <summary>The scene name in 16 bytes; PresetStr is their text with its NUL padding, which the callers cut off.</summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PresetHeaderT
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] Name;

            public string PresetStr
            {
                // Fixed always gives 16 bytes, so a default struct with a null Name reads as 16
                // NUL characters rather than throwing.
                get { return System.Text.Encoding.UTF8.GetString(Fixed(Name, 16)); }
                // At most 15 bytes of UTF-8 plus a NUL. A longer name is cut, possibly inside a
                // multi-byte character.
                set { Name = FieldBytes(value, 16); }
            }
        }

        /// <summary>The scene list; MsgTag's low byte is the current scene.</summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct GroupPresetInfoT
        {
            /// <summary>
            /// Nine inline entries: 9 × 35 = 315 bytes.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
            public PresetInfo[] PresetInfo;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PanelCfgT
        {
            public ushort Index;
            public ushort Value;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct UsbPlayItem2
        {
            /// <summary>
            /// 4 + 1000 + 4 + 4 = 1012 bytes.
            /// </summary>
            public uint cmd;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1000)]
            public byte[] file;
            public uint fpos;
            public uint duration;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct UsbConfDef
        {
            public int AutoPlay;
            public int AutoRec;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SerialInfo
        {
            /// <summary>
            /// 4 + 1 + 1 + 1 + 1 = 8 bytes, with no padding after BaudRate.
            /// </summary>
            public uint BaudRate;
            public byte DataBits;
            public byte StopBits;
            public byte Parity;
            public byte Port;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct TagCascade
        {
            public uint Mode;
            public uint Id;
        }

        /// <summary>The camera tracking table: the camera preset point of each input channel; exactly one full data buffer.</summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MeterCustomCmd
        {
            /// <summary>
            /// 512 × 2 = 1024 bytes.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
            public ushort[] Points;
        }

        /// <summary>Status 0: active; 2: active without expiry; else not activated. Data: expiry as yyyymmdd.</summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct LicenceInfo
        {
            public uint Status;
            public uint Data;
        }

        /// <summary>Network settings as ASCII text (dotted addresses, the MAC as text).</summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct NetCfgInfo
        {
            public NetCfgInfo(byte[] ip, byte[] mask, byte[] gateway)
            {
                ncIP = Fixed(ip, 16);
                ncNetMask = Fixed(mask, 16);
                ncGateWay = Fixed(gateway, 16);
                // Left zeroed so every array has its declared length when the struct is packed.
                ncMac = new byte[18];
            }

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] ncIP;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] ncNetMask;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] ncGateWay;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 18)]
            public byte[] ncMac;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ModNetConf
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 18)]
            public byte[] Mac;
            /// <summary>
            /// 18 + (3 × 16 + 18) = 84 bytes.
            /// </summary>
            public NetCfgInfo NetCfg;
        }

        /// <summary>A phone-book entry.</summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AddrElement
        {
            public byte Index;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MaxAddrName)]
            public byte[] Name;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MaxNumberStrLen)]
            public byte[] Number;
        }

        /// <summary>The state of a call.</summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CallInfo
        {
            public byte Status;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MaxNumberStrLen)]
            public byte[] Number;
            public uint Duration;
        }

        /// <summary>A call-log record.</summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CallRcd
        {
            public byte Type;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MaxNumberStrLen)]
            public byte[] Number;
            public uint Time;
            public uint Duration;
        }

        /// <summary>Telephone options, 1 = on.</summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct TelConf
        {
            public int AutoHangup;
            public int AutoAccept;
            public int OffhookMute;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DanteTxChannel
        {
            /// <summary>
            /// 2 + 32 = 34 bytes per transmit channel.
            /// </summary>
            public ushort Id;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] ChannelName;
        }

        /// <summary>A Dante receive channel and the transmitter it is routed from (Status 0: none).</summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DanteRxChannel
        {
            /// <summary>
            /// 1 + 1 + 16 + 16 = 34 bytes.
            /// </summary>
            public byte Id;
            public byte Status;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] SubDevice;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] SubChannel;
        }

        /// <summary>A Dante device on the network with its transmit channels (sent as three 1024-byte packets).</summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DanteDevice
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] DevName;
            public int Nchannels;
            /// <summary>
            /// The struct is 32 + 4 + 34 × DtChannelsNum bytes. Nchannels tells how many entries
            /// are in use.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = DtChannelsNum)]
            public DanteTxChannel[] TxChannel;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Dantelocal
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] DevName;
            public DanteLocalAddr Addr;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DanteLocalAddr
        {
            /// <summary>
            /// 1 + 4 + 4 + 4 = 13 bytes. Each address is 4 raw bytes, not text.
            /// </summary>
            public byte Mode;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] Ip;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] Mask;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] Gateway;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DanteEnc
        {
            public uint Encoding;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DanteRxLatency
        {
            /// <summary>Microseconds.</summary>
            public uint Latency;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DantelocalNet
        {
            public uint Mode;
            public uint LinkUp;
            public uint Speed;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DanteManfVersionsStatus
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = DtConmonVendorIdLength)]
            public byte[] VendorId;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = DtConmonModelIdLength)]
            public byte[] ModelId;
            public uint SoftwareVersion;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DanteSrate
        {
            public uint Rate;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DanteSysReset
        {
            public uint Mode;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DanteClearConf
        {
            public uint Action;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DanteOfeVersion
        {
            public uint Version;
            public uint Build;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DanteIfstats
        {
            public uint RxBytes;
            public uint TxBytes;
            public uint Errors;
        }

        /// <summary>A change on the Dante network. NodeType 0 net, 1 device, 2 transmit channel; NodeChange 0 add, 2 delete.</summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DanteNetChanged
        {
            /// <summary>
            /// 1 + 1 + 3 × 32 + 4 = 102 bytes.
            /// </summary>
            public byte NodeType;
            public byte NodeChange;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] DeviceName;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] CanonicalName;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] LabelName;
            public int Id;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AudioConnectMsg
        {
            public uint Group;
            public uint Status;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AudioNotify
        {
            public uint Group;
            public uint Status;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AudioTotalByte
        {
            public uint Group;
            public uint TotalBytes;
        }

        /// <summary>Copies src into a zero-filled array of the given size (cut if longer).</summary>
        public static byte[] Fixed(byte[] src, int size)
        {
            // A negative size throws here. A size of 0 returns an empty array.
            var b = new byte[size];
            // A null src gives all zeros. For example, Fixed({1,2,3}, 5) gives {1,2,3,0,0}, and 20
            // bytes with size 16 keep the first 16.
            if (src != null) Array.Copy(src, b, Math.Min(size, src.Length));
            return b;
        }

        /// <summary>Text as a NUL-terminated field of size bytes (at most size-1 bytes of UTF-8).</summary>
        public static byte[] FieldBytes(string text, int size)
        {
            // The inner Fixed cuts the text to size−1 bytes and the outer one pads to size, so the
            // last byte is always 0. "abc" with 16 gives 3 bytes and 13 NULs. A size below 1
            // throws.
            return Fixed(Fixed(System.Text.Encoding.UTF8.GetBytes(text ?? ""), size - 1), size);
        }
    }
}
