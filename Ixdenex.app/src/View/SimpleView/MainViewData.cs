using System;
using System.Collections.Generic;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// 根视图数据
    /// </summary>
    public class MainViewData
    {
        /// <summary>
        /// 输入数
        /// </summary>
        public int InNumber { get; set; }
        /// <summary>
        /// 输出数
        /// </summary>
        public int OutNumber { get; set; }

        /// <summary>
        /// ViewDataNameSpace
        /// </summary>
        public String ViewNameSpace { get; set; }

        /// <summary>
        /// 全部窗口集合
        /// </summary>
        public List<FlowViewData> FlowViewDatas = new List<FlowViewData>();
    }
}
