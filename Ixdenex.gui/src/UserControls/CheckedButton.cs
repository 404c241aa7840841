/*
 * A ButtonBase that, when IsChangeMvColor is true, switches BackColor to EnterColor while the
 * mouse is over it and puts back the colour it had on leave.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace Ixdenex.gui.UserControls
{ 
    public class CheckedButton : ButtonBase
    {
        public bool IsChangeMvColor { get; set; } = false;
        public Color DefalutColor { get; set; } = Color.Red;
        public Color EnterColor { get; set; } = Color.Gray;

        private IContainer components = null;

        #region 构造函数
        public CheckedButton()
        {
            this.MouseEnter += BtnMouseEnter;
            this.MouseLeave += BtnMouseLeave;
        }

       

        private void BtnMouseEnter(object sender, System.EventArgs e)
        {
   
            if (this.IsChangeMvColor)
            {
                // The current BackColor is captured on every enter, so the Red default is replaced
                // before any restore. For example, a Transparent BackColor becomes Gray on enter
                // and Transparent again on leave.
                DefalutColor = BackColor;
                this.BackColor = this.EnterColor;
            }
        }
        private void BtnMouseLeave(object sender, System.EventArgs e)
        {
            if (this.IsChangeMvColor)
                this.BackColor = this.DefalutColor;
        }

    
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
