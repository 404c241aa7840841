using System;
using System.Collections.Generic;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;

namespace Ixdenex.bas.Core
{
    /// <summary>
    /// The devices found on the network, by address: what each reported, who is logged in, whether it is online,
    /// its GPIO table and its downloaded topology.
    /// </summary>
    public static class SubDevice
    {
        /// <summary>Seconds without any packet after which a logged-in device counts as lost.</summary>
        public static int MAX_KEEP_ALIVE_TIME = 4;

        private static readonly Dictionary<IPAddress, devinfo> Devices = new Dictionary<IPAddress, devinfo>();

        public enum eUserType
        {
            USR_NULL = 0,
            /// <summary>
            /// Aliases share a value, so either name parses to the same member, but ToString may
            /// return either name.
            /// </summary>
            USER_INVALID = USR_NULL,
            USR_ADMINISTRATOR = 1,
            Administrator = USR_ADMINISTRATOR,
            USR_OPERATOR = 2,
            USR_TEACH = 3,
            USR_MAINTEAIN = 4,
        }

        public enum UserSet_e
        {
            ADD_USR = 1,
            EDIT_USR = 2,
            MOD_USER = EDIT_USR,
            DEL_USR = 3,
        }

        /// <summary>Model feature bits of AudDev_t.Features.</summary>
        [Flags]
        public enum DevFeature : uint
        {
            /// <summary>
            /// Each bit is a power of two, so a device reports any combination in Features.
            /// </summary>
            Usb = 1, Tel = 2, Dante = 4, Dante64 = 8, Dante1616 = 16, AutoMixer = 32, Power = 64, Duck = 128,
            Spl = 256, UsbStereo = 512, DoubleDsp = 1024, UnNormal = 2048,
        }

        /// <summary>What a device reports about itself when searched.</summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AudDev_t
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] DevAlias;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] DevModel;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] SerialNo;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] Version;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 18)]
            public byte[] Mac;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] Ip;
            public ushort InChnnNum;
            public ushort InDigitChnNum;
            public ushort OutChnnNum;
            public ushort OutDigitChnNum;
            public uint Features;
            public ushort CurrScene;
        }

        public class MainCtrlInfoT
        {
            public string MainCtrlAlias;
            public Protocal.NetCfgInfo netcfginfo;
        }

        public class devinfo
        {
            public AudDev_t Info;
            public int sourceIndex;
            /// <summary>
            /// Created with the entry so MainCtrlInfo is never null when AddNetDevToList writes the
            /// alias.
            /// </summary>
            public MainCtrlInfoT MainCtrlInfo = new MainCtrlInfoT();
            public Topo_S.topomatStruct_t topomatStruct = new Topo_S.topomatStruct_t();
            public tagUserInfo UserInfo;
            public bool IsOnline;
            public DateTime LastAlive;
            public gpioinfo_t GpioInfo;
            public string TopoSavePath;
        }

        /// <summary>The user sent with login, keep-alive and logout.</summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct tagUserInfo
        {
            public tagUserInfo(eUserType type, byte[] name, byte[] pwd, uint ip)
            {
                UserType = type;
                // 32 matches the SizeConst of UserName and Password.
                UserName = Protocal.Fixed(name, 32);
                Password = Protocal.Fixed(pwd, 32);
                Ip = ip;
            }

            public eUserType UserType;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] UserName;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] Password;
            public uint Ip;
        }

        /// <summary>A user account on the device.</summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct UserInfo_t
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] UserName;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] Password;
            public eUserType UserType;

            public string Name
            {
                get { return Text(UserName); }
                // Null is stored as empty text.
                set { UserName = Protocal.Fixed(Encoding.UTF8.GetBytes(value ?? ""), 32); }
            }

            public string pwd
            {
                get { return Text(Password); }
                set { Password = Protocal.Fixed(Encoding.UTF8.GetBytes(value ?? ""), 32); }
            }
        }

        /// <summary>A user change: add, edit (OldUser becomes NewUser) or delete.</summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct UserSet_t
        {
            public UserSet_e Type;
            public UserInfo_t OldUser;
            public UserInfo_t NewUser;
        }

        /// <summary>One GPIO pin's configuration.</summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct gpiochan_t
        {
            public uint Index;
            public uint GpioDirect;
            public byte Onoff;
            public uint ControlType;
            public byte Trigger;
            public byte OutLevel;
            public int Scene;
            public int MixInput;
            public int MixOutput;
            public byte LevelDirect;
            public byte LevelCtrlType;
            public int LevelStep;
            public int LevelChannel;
            public byte MuteDirect;
            public int MuteChannel;
            public int CmdLength;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] Cmd;
            public byte DisLevelDirect;
            public int DisLevelChannel;
            public int DisLevelLimit;
            public byte DisMuteDirect;
            public int DisMuteChannel;
        }

        /// <summary>The GPIO table: the eight pins.</summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct gpioinfo_t
        {
            /// <summary>
            /// Marshalled as exactly 8 pins, 8 × 92 = 736 bytes.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public gpiochan_t[] Chans;
        }

        /// <summary>
        /// Repeated search replies for the same address update the existing entry. Only Info and
        /// the alias are overwritten, so online state, user, GPIO table and topology survive a new
        /// search.
        /// </summary>
        public static devinfo AddNetDevToList(AudDev_t info, IPAddress ip)
        {
            lock (Devices)
            {
                devinfo dev;
                if (!Devices.TryGetValue(ip, out dev))
                    Devices[ip] = dev = new devinfo();
                dev.Info = info;
                dev.MainCtrlInfo.MainCtrlAlias = Text(info.DevAlias);
                return dev;
            }
        }

        public static bool GetDevInfo(IPAddress ip, out devinfo dev)
        {
            lock (Devices)
                return Devices.TryGetValue(ip, out dev);
        }

        /// <summary>Changes the entry of a known device; an unknown address is ignored.</summary>
        private static void Set(IPAddress ip, Action<devinfo> change)
        {
            devinfo dev;
            // The lock covers only the lookup; change runs on the entry after the lock is
            // released.
            if (GetDevInfo(ip, out dev)) change(dev);
        }

        public static bool IsDevValid(IPAddress ip)
        {
            devinfo dev;
            return GetDevInfo(ip, out dev);
        }

        public static bool IsDevOnLine(IPAddress ip)
        {
            devinfo dev;
            return GetDevInfo(ip, out dev) && dev.IsOnline;
        }

        public static void SetDevOnLine(IPAddress ip)
        {
            // LastAlive is reset too, so the MAX_KEEP_ALIVE_TIME window starts from this moment
            // rather than from an old packet.
            Set(ip, d => { d.IsOnline = true; d.LastAlive = DateTime.Now; });
        }

        public static void SetDevOffLine(IPAddress ip)
        {
            // LastAlive and UserInfo are left as they were.
            Set(ip, d => d.IsOnline = false);
        }

        /// <summary>A packet came from the device: it is alive now.</summary>
        public static void SetOnlinePlus(IPAddress ip)
        {
            Set(ip, d => d.LastAlive = DateTime.Now);
        }

        public static void SetUserInfo(IPAddress ip, ref tagUserInfo user)
        {
            // A lambda cannot capture a ref parameter, so the value is copied first.
            var u = user;
            Set(ip, d => d.UserInfo = u);
        }

        public static tagUserInfo GetUserInfo(IPAddress ip)
        {
            devinfo dev;
            // An unknown address yields USER_INVALID with Ip 0 rather than failing.
            return GetDevInfo(ip, out dev) ? dev.UserInfo : new tagUserInfo(eUserType.USER_INVALID, null, null, 0);
        }

        public static void SetDevGpioInfoToList(IPAddress ip, gpioinfo_t info)
        {
            Set(ip, d => d.GpioInfo = info);
        }

        public static void SetDevTopomatStruct(IPAddress ip, ref Topo_S.topomatStruct_t topo)
        {
            // A lambda cannot capture a ref parameter, so the value is copied first.
            var t = topo;
            Set(ip, d => d.topomatStruct = t);
        }

        /// <summary>Where the next downloaded topology of this device is written (null: nowhere).</summary>
        public static void SetDevTopoSavePath(IPAddress ip, string path)
        {
            Set(ip, d => d.TopoSavePath = path);
        }

        public static bool GetDevTopoSavePath(IPAddress ip, out string path)
        {
            devinfo dev;
            path = GetDevInfo(ip, out dev) ? dev.TopoSavePath : null;
            // False both for an unknown device and for a known one with no path set.
            return path != null;
        }

        /// <summary>A NUL-padded UTF-8 field as text.</summary>
        public static string Text(byte[] field)
        {
            // Only trailing NULs are trimmed. Bytes after an embedded NUL are kept, and a field
            // filled to its full length comes back whole.
            return field == null ? "" : Encoding.UTF8.GetString(field).TrimEnd('\0');
        }
    }
}
