using System.Net;
using Ixdenex.bas.Core;
using static Ixdenex.bas.Core.Protocal;

namespace Ixdenex.bas.Manager
{
    /// <summary>A device the search found (or the program logged in to).</summary>
    public class LogicDevice
    {
        public IPAddress Ip;
        /// <summary>It answered the last search.</summary>
        public bool IsConnect;
        public SubDevice.devinfo DevInfo;
        /// <summary>
        /// Set from the low byte of MsgTag in a MsgGetPresetRes reply.
        /// </summary>
        public int CurrSceneNum;
        public string DeviceSerialNo;
        /// <summary>
        /// Kept in step by the setter of DevManager.CurrentUser.
        /// </summary>
        public SubDevice.UserInfo_t CurrentUser;
    }

    /// <summary>The state of a GPIO pin in a level report (MsgRepGpioRes, one byte per pin).</summary>
    public enum SensorStatusType : byte
    {
        LowAlarmValue = 1,
        LowNormalValue = 2,
        HighAlarmVaalue = 3,
        HighNormalValue = 4,
    }

    /// <summary>A GPIO pin's direction (GpioParam.GpioDirect and the Direct fields).</summary>
    public enum eGPIO_DIR_E
    {
        /// <summary>
        /// Only the output direction is named; any other value is an unnamed member.
        /// </summary>
        _OUTGPIO = 1,
    }

    /// <summary>One GPIO pin's configuration as the GPIO forms edit it (the wire form is SubDevice.gpiochan_t).</summary>
    public class GpioParam
    {
        public class SceneT { public int Scene; }
        public class MixT { public int InputChannel, OutputChannel; }
        public class LevelT { public byte Direct, CtrlType; public int Step, Channel; }
        public class MuteT { public byte Direct; public int Channel; }
        /// <summary>
        /// ToChan and FromChan both pass Cmd through Fixed with 32, the size this array starts
        /// with.
        /// </summary>
        public class CmdT { public int Length; public byte[] Cmd = new byte[32]; }
        public class DisLevelT { public byte Direct; public int Channel, Limit; }

        public uint Index;
        public uint GpioDirect;
        public bool Onoff;
        public uint ControlType;
        public byte Trigger;
        public byte OutLevel;
        public SceneT GScene = new SceneT();
        public MixT SetMix = new MixT();
        public LevelT SetLevel = new LevelT();
        public MuteT SetMute = new MuteT();
        public CmdT SetCmd = new CmdT();
        public DisLevelT DisLevel = new DisLevelT();
        /// <summary>
        /// The disable-mute setting reuses the mute shape: a direction and a channel.
        /// </summary>
        public MuteT DisMute = new MuteT();

        /// <summary>Sends this pin's configuration to the connected device (MsgSetGpiochnReq).</summary>
        public void SetDevGpioChnnInfo()
        {
            DevManager.Ask(EInfoType.MsgSetGpiochnReq, ToChan());
        }

        /// <summary>
        /// The mirror of FromChan, field for field. Onoff is written as 1 or 0, while FromChan
        /// reads any nonzero byte as on, so a 2 comes back as 1.
        /// </summary>
        public SubDevice.gpiochan_t ToChan()
        {
            return new SubDevice.gpiochan_t
            {
                Index = Index, GpioDirect = GpioDirect, Onoff = (byte)(Onoff ? 1 : 0), ControlType = ControlType,
                Trigger = Trigger, OutLevel = OutLevel, Scene = GScene.Scene,
                MixInput = SetMix.InputChannel, MixOutput = SetMix.OutputChannel,
                LevelDirect = SetLevel.Direct, LevelCtrlType = SetLevel.CtrlType, LevelStep = SetLevel.Step, LevelChannel = SetLevel.Channel,
                MuteDirect = SetMute.Direct, MuteChannel = SetMute.Channel,
                CmdLength = SetCmd.Length, Cmd = Fixed(SetCmd.Cmd, 32),
                DisLevelDirect = DisLevel.Direct, DisLevelChannel = DisLevel.Channel, DisLevelLimit = DisLevel.Limit,
                DisMuteDirect = DisMute.Direct, DisMuteChannel = DisMute.Channel,
            };
        }

        public void FromChan(SubDevice.gpiochan_t c)
        {
            Index = c.Index; GpioDirect = c.GpioDirect; Onoff = c.Onoff != 0; ControlType = c.ControlType;
            Trigger = c.Trigger; OutLevel = c.OutLevel; GScene.Scene = c.Scene;
            SetMix.InputChannel = c.MixInput; SetMix.OutputChannel = c.MixOutput;
            SetLevel.Direct = c.LevelDirect; SetLevel.CtrlType = c.LevelCtrlType; SetLevel.Step = c.LevelStep; SetLevel.Channel = c.LevelChannel;
            SetMute.Direct = c.MuteDirect; SetMute.Channel = c.MuteChannel;
            SetCmd.Length = c.CmdLength; SetCmd.Cmd = Fixed(c.Cmd, 32);
            DisLevel.Direct = c.DisLevelDirect; DisLevel.Channel = c.DisLevelChannel; DisLevel.Limit = c.DisLevelLimit;
            DisMute.Direct = c.DisMuteDirect; DisMute.Channel = c.DisMuteChannel;
        }
    }

    /// <summary>The device's user accounts: read with GetAllUser (GetUsered), changed with the others (SetUsered).</summary>
    public class UserManager
    {
        /// <summary>
        /// Starts empty rather than null, so readers can enumerate it before the first reply.
        /// </summary>
        public SubDevice.UserInfo_t[] Users = new SubDevice.UserInfo_t[0];

        public void GetAllUser()
        {
            // The request carries an empty payload.
            DevManager.Ask(EInfoType.MsgGetUserReq, new byte[0]);
        }

        public void AddUser(SubDevice.UserInfo_t user)
        {
            // Adding has no old user, so the default fills that side; removing does the same for
            // the new user.
            Set(SubDevice.UserSet_e.ADD_USR, default(SubDevice.UserInfo_t), user);
        }

        public void EditUser(SubDevice.UserInfo_t oldUser, SubDevice.UserInfo_t newUser)
        {
            Set(SubDevice.UserSet_e.EDIT_USR, oldUser, newUser);
        }

        public void RemoveUser(SubDevice.UserInfo_t user)
        {
            Set(SubDevice.UserSet_e.DEL_USR, user, default(SubDevice.UserInfo_t));
        }

        private static void Set(SubDevice.UserSet_e type, SubDevice.UserInfo_t oldUser, SubDevice.UserInfo_t newUser)
        {
            DevManager.Ask(EInfoType.MsgSetUserReq, new SubDevice.UserSet_t { Type = type, OldUser = Full(oldUser), NewUser = Full(newUser) });
        }

        /// <summary>
        /// Applied to both sides, including the default that fills the unused one.
        /// </summary>
        private static SubDevice.UserInfo_t Full(SubDevice.UserInfo_t u)
        {
            u.UserName = Fixed(u.UserName, 32);
            u.Password = Fixed(u.Password, 32);
            return u;
        }
    }
}
