/*
 * Nests in the GpioForm partial class an enumeration of event kinds with fixed numeric codes in
 * two ranges.
 */
#region

using System.Windows.Forms;

#endregion

namespace Ixdenex.app.SettingForm
{
    public partial class GpioForm : Form
    {
        public enum EventType
        {
            Scene = 1,
            Mixing = 2,
            VolumeSet = 3,
            Mute = 4,
            SysMute = 5,
            UartCmd = 6,

            /// <summary>
            /// Codes 129 to 133 have bit 0x80 set, unlike 1 to 6.
            /// </summary>
            SceneDisplay = 129,
            LevelDisplay = 130,
            MuteDisplay = 131,
            SysMuteDisplay = 132,
            SysFailure = 133
        }
    }
}
