namespace Ixdenex.app.SettingForm
{
    partial class UsbCfgForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new Ixdenex.gui.Controls.MyGroupBox();
            this.rbAutoPlayOpen = new Ixdenex.gui.Controls.MyRadioButton();
            this.rbAutoPlayClose = new Ixdenex.gui.Controls.MyRadioButton();
            this.groupBox2 = new Ixdenex.gui.Controls.MyGroupBox();
            this.rbAutoRecOpen = new Ixdenex.gui.Controls.MyRadioButton();
            this.rbAutoRecClose = new Ixdenex.gui.Controls.MyRadioButton();
            this.btnApply = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(117)))), ((int)(((byte)(125)))));
            this.groupBox1.Controls.Add(this.rbAutoPlayOpen);
            this.groupBox1.Controls.Add(this.rbAutoPlayClose);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox1.InnerborderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(200)))), ((int)(((byte)(209)))));
            this.groupBox1.Location = new System.Drawing.Point(28, 21);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(211, 104);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "自动播放";
            // 
            // rbAutoPlayOpen
            // 
            this.rbAutoPlayOpen.AutoSize = true;
            this.rbAutoPlayOpen.BaseColor = System.Drawing.Color.White;
            this.rbAutoPlayOpen.CheckColor = System.Drawing.Color.White;
            this.rbAutoPlayOpen.CheckRectColor = System.Drawing.Color.Black;
            this.rbAutoPlayOpen.CheckRectColor1 = System.Drawing.Color.Black;
            this.rbAutoPlayOpen.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbAutoPlayOpen.InnerBorderColor = System.Drawing.Color.Black;
            this.rbAutoPlayOpen.Location = new System.Drawing.Point(52, 45);
            this.rbAutoPlayOpen.Name = "rbAutoPlayOpen";
            this.rbAutoPlayOpen.Size = new System.Drawing.Size(47, 16);
            this.rbAutoPlayOpen.TabIndex = 0;
            this.rbAutoPlayOpen.TabStop = true;
            this.rbAutoPlayOpen.Text = "开启";
            this.rbAutoPlayOpen.UseVisualStyleBackColor = true;
            // 
            // rbAutoPlayClose
            // 
            this.rbAutoPlayClose.AutoSize = true;
            this.rbAutoPlayClose.BaseColor = System.Drawing.Color.White;
            this.rbAutoPlayClose.CheckColor = System.Drawing.Color.White;
            this.rbAutoPlayClose.CheckRectColor = System.Drawing.Color.Black;
            this.rbAutoPlayClose.CheckRectColor1 = System.Drawing.Color.Black;
            this.rbAutoPlayClose.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbAutoPlayClose.InnerBorderColor = System.Drawing.Color.Black;
            this.rbAutoPlayClose.Location = new System.Drawing.Point(135, 45);
            this.rbAutoPlayClose.Name = "rbAutoPlayClose";
            this.rbAutoPlayClose.Size = new System.Drawing.Size(47, 16);
            this.rbAutoPlayClose.TabIndex = 0;
            this.rbAutoPlayClose.TabStop = true;
            this.rbAutoPlayClose.Text = "关闭";
            this.rbAutoPlayClose.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(117)))), ((int)(((byte)(125)))));
            this.groupBox2.Controls.Add(this.rbAutoRecOpen);
            this.groupBox2.Controls.Add(this.rbAutoRecClose);
            this.groupBox2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox2.InnerborderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(200)))), ((int)(((byte)(209)))));
            this.groupBox2.Location = new System.Drawing.Point(28, 153);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(211, 104);
            this.groupBox2.TabIndex = 18;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "自动录音";
            // 
            // rbAutoRecOpen
            // 
            this.rbAutoRecOpen.AutoSize = true;
            this.rbAutoRecOpen.BaseColor = System.Drawing.Color.White;
            this.rbAutoRecOpen.CheckColor = System.Drawing.Color.White;
            this.rbAutoRecOpen.CheckRectColor = System.Drawing.Color.Black;
            this.rbAutoRecOpen.CheckRectColor1 = System.Drawing.Color.Black;
            this.rbAutoRecOpen.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbAutoRecOpen.InnerBorderColor = System.Drawing.Color.Black;
            this.rbAutoRecOpen.Location = new System.Drawing.Point(52, 45);
            this.rbAutoRecOpen.Name = "rbAutoRecOpen";
            this.rbAutoRecOpen.Size = new System.Drawing.Size(47, 16);
            this.rbAutoRecOpen.TabIndex = 0;
            this.rbAutoRecOpen.TabStop = true;
            this.rbAutoRecOpen.Text = "开启";
            this.rbAutoRecOpen.UseVisualStyleBackColor = true;
            // 
            // rbAutoRecClose
            // 
            this.rbAutoRecClose.AutoSize = true;
            this.rbAutoRecClose.BaseColor = System.Drawing.Color.White;
            this.rbAutoRecClose.CheckColor = System.Drawing.Color.White;
            this.rbAutoRecClose.CheckRectColor = System.Drawing.Color.Black;
            this.rbAutoRecClose.CheckRectColor1 = System.Drawing.Color.Black;
            this.rbAutoRecClose.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbAutoRecClose.InnerBorderColor = System.Drawing.Color.Black;
            this.rbAutoRecClose.Location = new System.Drawing.Point(135, 45);
            this.rbAutoRecClose.Name = "rbAutoRecClose";
            this.rbAutoRecClose.Size = new System.Drawing.Size(47, 16);
            this.rbAutoRecClose.TabIndex = 0;
            this.rbAutoRecClose.TabStop = true;
            this.rbAutoRecClose.Text = "关闭";
            this.rbAutoRecClose.UseVisualStyleBackColor = true;
            // 
            // btnApply
            // 
            this.btnApply.BackColor = System.Drawing.Color.White;
            this.btnApply.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnApply.Location = new System.Drawing.Point(164, 343);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 19;
            this.btnApply.Text = "应用";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // UsbCfgForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(184)))), ((int)(((byte)(190)))));
            this.ClientSize = new System.Drawing.Size(275, 400);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "UsbCfgForm";
            this.Text = "UsbCfgForm";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        private Ixdenex.gui.Controls.MyGroupBox groupBox1;
        private Ixdenex.gui.Controls.MyRadioButton rbAutoPlayOpen;
        private Ixdenex.gui.Controls.MyRadioButton rbAutoPlayClose;
        private Ixdenex.gui.Controls.MyGroupBox groupBox2;
        private Ixdenex.gui.Controls.MyRadioButton rbAutoRecOpen;
        private Ixdenex.gui.Controls.MyRadioButton rbAutoRecClose;
        private System.Windows.Forms.Button btnApply;
    }
}
