using System;
using System.Drawing;
using Ixdenex.gui;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// 组件视图数据，
    /// </summary>
    public class FlowViewData
    {
        /// <summary>
        /// 方案索引名
        /// </summary>
        public String Key { get; set; }
        /// <summary>
        /// 控件类型对应的ViewData类型名
        /// </summary>
        public String ViewDataKey { get; set; }

        /// <summary>
        /// 控件类型
        /// </summary>
        public EViewType ViewType { get; set; }

        /// <summary>
        /// 控件颜色
        /// </summary>
        public System.Drawing.Color ViewColor { get; set; }

        /// <summary>
        /// 控件的Title
        /// </summary>
        public String ViewTextKey { get; set; }

        /// <summary>
        /// 控件中间的文字
        /// </summary>
        public String ViewName { get; set; }

        /// <summary>
        /// 是否创建 创建后会根据相应的group创建对应的窗口
        /// </summary>
        public bool IsCreate { get; set; } = false;

    }
}
