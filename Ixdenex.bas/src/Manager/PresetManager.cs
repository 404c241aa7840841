using Ixdenex.bas.Core;
using static Ixdenex.bas.Core.Protocal;

namespace Ixdenex.bas.Manager
{
    /// <summary>
    /// The scenes (presets) of the connected device. Scene n is topology tag n; the replies come back as
    /// DevManager's Preset* and Topo* events.
    /// </summary>
    public class PresetManager
    {
        /// <summary>Asks for the scene list (MsgGetPresetRes, raised as PresetGeted).</summary>
        public void GetPresetList()
        {
            DevManager.Ask(EInfoType.MsgGetPresetReq, new byte[0]);
        }

        /// <summary>Makes scene id the device's current set (TopoLoaded), then downloads it into CurrentVertex.</summary>
        public void LoadTopo(int id)
        {
            if (DevManager.Ip == null) return;
            DevManager.BLoadTopo = true;
            SendData(DevManager.Ip, new byte[0], EInfoType.MsgPcTopoLoadReq, (ushort)id);
        }

        /// <summary>Stores the program's current set as scene id on the device.</summary>
        public void SaveAsTopo(int id)
        {
            DevManager.UpLoadTopo((ushort)id, DevManager.CurrentVertex.ToTopoBlob(), false);
        }

        /// <summary>Mode 0 renames scene id, 1 makes it the start-up scene, 2 unsets that (MsgSetPresetNameReq).</summary>
        public void SetName(int id, string name, byte defaultId, int mode)
        {
            if (DevManager.Ip == null) return;
            var info = new PresetInfo
            {
                PresetIndex = (ushort)id,
                PresetName = FieldBytes(name, 16),
                DefaultStartUp = defaultId,
            };
            SendData(DevManager.Ip, info, EInfoType.MsgSetPresetNameReq, (byte)mode, 0, 0, 0);
        }

        /// <summary>Sends a scene file (.dat) made for layout topoKey to scene id; any other file throws.</summary>
        public void UpLoad(int id, string file, string topoKey)
        {
            var set = new Vertex();
            set.Load(topoKey, file, false);
            DevManager.UpLoadTopo((ushort)id, set.ToTopoBlob(), true);
        }

        /// <summary>Writes scene id of the device into a scene file.</summary>
        public void Download(int devIndex, int id, string file)
        {
            DevManager.DownLoadTopo((ushort)id, file);
        }
    }
}
