using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.View.SimpleView
{
    public partial class AllMixerViewControl
    {
        private IContainer components = null;

        /// <summary>
        /// Item 0 is local and item 1 is Dante in both selectors, and the view code treats
        /// SelectedIndex 0 as local.
        /// </summary>
        private Ixdenex.gui.UserControls.ToolBar _inSel;
        private Ixdenex.gui.UserControls.ToolBar _outSel;
        private Label labelOutput;
        private Label labelInput;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ToolItem toolItem1 = new ToolItem();
            ToolItem toolItem2 = new ToolItem();
            ToolItem toolItem3 = new ToolItem();
            ToolItem toolItem4 = new ToolItem();
            _inSel = new Ixdenex.gui.UserControls.ToolBar();
            _outSel = new Ixdenex.gui.UserControls.ToolBar();
            labelOutput = new Label();
            labelInput = new Label();
            SuspendLayout();
            // 
            // _inSel
            // 
            _inSel.BackColor = Color.FromArgb(0, 13, 26);
            _inSel.IsNormal = true;
            toolItem1.Image = null;
            toolItem1.Tag = null;
            toolItem1.Text = "本地输入";
            toolItem2.Image = null;
            toolItem2.Tag = null;
            toolItem2.Text = "Dante输入";
            _inSel.Items.Add(toolItem1);
            _inSel.Items.Add(toolItem2);
            _inSel.ItemSize = new Size(80, 20);
            _inSel.ItemSpace = 5;
            _inSel.Location = new Point(-20, -20);
            _inSel.Name = "_inSel";
            _inSel.SelColor = Color.FromArgb(51, 202, 111);
            _inSel.Size = new Size(168, 20);
            _inSel.StringAngle = 0F;
            _inSel.TabIndex = 79;
            _inSel.Text = "toolBar1";
            // 
            // _outSel
            // 
            _outSel.BackColor = Color.FromArgb(0, 13, 26);
            _outSel.IsNormal = false;
            toolItem3.Image = null;
            toolItem3.Tag = null;
            toolItem3.Text = "本地输出";
            toolItem4.Image = null;
            toolItem4.Tag = null;
            toolItem4.Text = "Dante输出";
            _outSel.Items.Add(toolItem3);
            _outSel.Items.Add(toolItem4);
            _outSel.ItemSize = new Size(20, 100);
            _outSel.ItemSpace = 5;
            _outSel.Location = new Point(-20, -20);
            _outSel.Name = "_outSel";
            _outSel.SelColor = Color.FromArgb(51, 202, 111);
            _outSel.Size = new Size(20, 208);
            _outSel.StringAngle = 270F;
            _outSel.TabIndex = 80;
            _outSel.Text = "toolBar1";
            // 
            // labelOutput
            // 
            labelOutput.Location = new Point(19, 66);
            labelOutput.Name = "labelOutput";
            labelOutput.Size = new Size(16, 86);
            labelOutput.TabIndex = 81;
            labelOutput.Text = "Output";
            labelOutput.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelInput
            // 
            labelInput.Location = new Point(50, 345);
            labelInput.Name = "labelInput";
            labelInput.Size = new Size(85, 20);
            labelInput.TabIndex = 81;
            labelInput.Text = "Input";
            labelInput.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // AllMixerViewControl
            // 
            Controls.Add(labelInput);
            Controls.Add(labelOutput);
            Controls.Add(_inSel);
            Controls.Add(_outSel);
            IsShowTitle = true;
            Name = "AllMixerViewControl";
            Size = new Size(951, 365);
            ResumeLayout(false);
        }
    }
}
