using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ixdenex.app.Presenters;
using Ixdenex.bas.Manager;
using static Ixdenex.bas.Core.Protocal;

namespace Ixdenex.app.SettingForm
{
    /// <summary>Names a new scene; OK asks the device to add it under the first free index (PresetNewAdded answers).</summary>
    public class SceneAddForm : ThemeForm.SceneNameForm
    {
        private readonly int _index;

        public SceneAddForm(Dictionary<int, string> sceneName)
            : base(FreeIndex(sceneName).ToString(), "", sceneName)
        {
            _index = FreeIndex(sceneName);
        }

        /// <summary>
        /// The smallest index from 1 up that no scene holds, e.g. keys {1, 2, 4} give 3. First
        /// throws if all 1..65535 are taken.
        /// </summary>
        private static int FreeIndex(Dictionary<int, string> sceneName)
        {
            return Enumerable.Range(1, ushort.MaxValue).First(i => !sceneName.ContainsKey(i));
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            // Sent only on OK while a device address is known. The name is packed into 16 bytes.
            if (DialogResult == DialogResult.OK && DevManager.Ip != null)
                SendData(DevManager.Ip, new PresetInfo { PresetIndex = (ushort)_index, PresetName = DantePresenters.StringToBytes(16, NameTextBox.Text) },
                    EInfoType.INFO_SET_PRESET_NEW, (byte)EDSPTopoAction.DSP_TOPO_ADD, 0, 0, 1);
        }
    }
}
