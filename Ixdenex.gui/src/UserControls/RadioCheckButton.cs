/*
 * Button that acts as a radio option. A left click can only turn it on unless IsAllowUnChecked is
 * set, in which case the base handler runs. DesiredValue holds an arbitrary object and repaints
 * the button when a different reference is assigned.
 */
#region Using Directives

using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Ixdenex.bas.NetData;

#endregion

namespace Ixdenex.gui.UserControls
{
    public class RadioCheckButton : ButtonBase
    {

        private object _desiredValue;
        public object DesiredValue
        {
            get { return _desiredValue; }
            set
            {
                // Reference comparison, so an equal but separately boxed value still triggers a
                // repaint.
                if (_desiredValue != value)
                {
                    _desiredValue = value;
                    Invalidate();
                }
            }
        }
        /// <summary>
        /// Right and middle clicks are ignored; with IsAllowUnChecked false, clicking an already
        /// checked button leaves it checked.
        /// </summary>
        protected override void CheckedButton_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                if (IsAllowUnChecked)
                    base.CheckedButton_MouseDown(sender, e);
                else
                {
                    if (Checked == false)
                        Checked = true;
                }
        }
        /// <summary>
        /// False by default, so a click cannot clear a checked button through this handler.
        /// </summary>
        public bool IsAllowUnChecked = false;
        #region Member Variables
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion Member Variables
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Size = new System.Drawing.Size(200, 20);
            this.ResumeLayout(false);
        }
        #endregion 组件设计器生成的代码
    }
}
