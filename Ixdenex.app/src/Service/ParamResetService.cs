using System.Collections.Generic;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.Manager;

namespace Ixdenex.app.Service
{
    /// <summary>The default parameter set that Reset pastes from (ViewDataService.GetBackUpViewData).</summary>
    public static class ParamResetService
    {
        public static Dictionary<string, List<BaseParam>> DspParamBackupDic { get; private set; }

        /// <summary>Takes a parameter set of the current model with its default values (a set of its own, never sent).</summary>
        public static void Init()
        {
            DspParamBackupDic = new Vertex().DspParamDic;
        }
    }
}
