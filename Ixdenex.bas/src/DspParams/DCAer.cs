using System.Collections.Generic;
using System.Linq;
using Ixdenex.bas.NetData;

namespace Ixdenex.bas.DspParams
{
    /// <summary>
    /// A DCA or group master ("DCA"). ChanType: 0 input DCA, 1 output DCA, 2 input group, 3 output group;
    /// ChanValueList marks the member channels. A DCA's gain is a percentage (0..100), a group's an offset
    /// times 100 (-8400..0).
    /// </summary>
    public class DCAer : BaseParam
    {
        public NotifyValue<string> DCAName = new NotifyValue<string>("");
        public NotifyValue<int> ChanType = new NotifyValue<int>();
        public NotifyValue<int> Gain = new NotifyValue<int>(0, 100, 100);
        public NotifyValue<bool> Mute = new NotifyValue<bool>();
        public List<NotifyValue<bool>> ChanValueList;

        public DCAer() : this("", 0) { }

        public DCAer(string name, int channels)
        {
            DCAName.Value = name;
            ChanValueList = Enumerable.Range(0, channels).Select(i => new NotifyValue<bool>()).ToList();
        }
    }
}
