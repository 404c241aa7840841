using System.Net;
using Ixdenex.bas.Core;
using Ixdenex.bas.DspParams;

namespace Ixdenex.bas.Manager
{
    public partial class DevManager
    {
        /// <summary>The parameter set the program shows and edits (the connected device's, or the offline one).</summary>
        public static Vertex CurrentVertex { get; set; } = new Vertex();

        /// <summary>The connected device; null when none is connected (then no change is sent).</summary>
        public static IPAddress Ip { get; set; }

        public static bool ConnState { get; set; }

        /// <summary>A level report (MsgLevelReportRes): MsgTag 0 the inputs, 1 the outputs, one short per channel in dB times 100.</summary>
        internal static void OnLevels(CorePackData p)
        {
            var levels = p.ObjData as short[];
            var meter = CurrentVertex.DspParamDic[p.MsgTag == 0 ? "InMeter" : "OutMeter3"][0] as Meter;
            for (int i = 0; levels != null && i < levels.Length && i < meter.LevelValue.Length; i++)
                meter.LevelValue[i].Value = levels[i] / 100f;
        }
    }
}
