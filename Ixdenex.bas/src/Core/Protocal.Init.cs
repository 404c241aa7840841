using System.Collections.Generic;
using System.Net;
using System.Threading;

namespace Ixdenex.bas.Core
{
    public partial class Protocal
    {
        static Protocal()
        {
            _netDataList1 = new Queue<NetData>();
            _locker1 = new object();
            _sendRecords = new List<SendReceiveRecord>();
            _recvRecords = new List<SendReceiveRecord>();
            CorePackDatas = new Dictionary<IPAddress, CorePackData>();
            // Background thread, so it does not keep the process alive at exit. It is created here
            // but not started.
            _procThread = new Thread(NetDataProcThread) { IsBackground = true };
        }
    }
}
