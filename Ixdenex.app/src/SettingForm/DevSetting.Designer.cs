using Ixdenex.gui.Controls;

namespace Ixdenex.app.SettingForm
{
    partial class DevSetting
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private MyGroupBox _reNameBox;
        private System.Windows.Forms.TextBox _dNameBox;
        private System.Windows.Forms.Button _btnApply4;
        private System.Windows.Forms.Timer _timer1;

        private MyGroupBox _resetBox;
        private System.Windows.Forms.Button _btnReboot;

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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            _reNameBox = new Ixdenex.gui.Controls.MyGroupBox();
            _dNameBox = new System.Windows.Forms.TextBox();
            _btnApply4 = new System.Windows.Forms.Button();
            _timer1 = new System.Windows.Forms.Timer(components);
            _resetBox = new Ixdenex.gui.Controls.MyGroupBox();
            _btnReboot = new System.Windows.Forms.Button();
            _reNameBox.SuspendLayout();
            _resetBox.SuspendLayout();
            SuspendLayout();
            // 
            // _reNameBox
            // 
            _reNameBox.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(117)))), ((int)(((byte)(125)))));
            _reNameBox.Controls.Add(_dNameBox);
            _reNameBox.Controls.Add(_btnApply4);
            _reNameBox.ForeColor = System.Drawing.SystemColors.ControlText;
            _reNameBox.InnerborderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(200)))), ((int)(((byte)(209)))));
            _reNameBox.Location = new System.Drawing.Point(10, 12);
            _reNameBox.Name = "_reNameBox";
            _reNameBox.Size = new System.Drawing.Size(364, 69);
            _reNameBox.TabIndex = 1;
            _reNameBox.TabStop = false;
            _reNameBox.Text = "myGroupBox1";
            // 
            // _dNameBox
            // 
            _dNameBox.Location = new System.Drawing.Point(42, 29);
            _dNameBox.MaxLength = 15;
            _dNameBox.Name = "_dNameBox";
            _dNameBox.Size = new System.Drawing.Size(185, 21);
            _dNameBox.TabIndex = 1;
            // 
            // _btnApply4
            // 
            _btnApply4.Location = new System.Drawing.Point(242, 29);
            _btnApply4.Name = "_btnApply4";
            _btnApply4.Size = new System.Drawing.Size(75, 23);
            _btnApply4.TabIndex = 0;
            _btnApply4.Text = "应用";
            _btnApply4.UseVisualStyleBackColor = true;
            _btnApply4.Click += new System.EventHandler(btnApply4_Click);
            // 
            // _timer1
            // 
            _timer1.Interval = 2000;
            _timer1.Tick += new System.EventHandler(timer1_Tick);
            // 
            // _resetBox
            // 
            _resetBox.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(117)))), ((int)(((byte)(125)))));
            _resetBox.Controls.Add(_btnReboot);
            _resetBox.ForeColor = System.Drawing.SystemColors.ControlText;
            _resetBox.InnerborderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(200)))), ((int)(((byte)(209)))));
            _resetBox.Location = new System.Drawing.Point(10, 112);
            _resetBox.Name = "_resetBox";
            _resetBox.Size = new System.Drawing.Size(364, 60);
            _resetBox.TabIndex = 2;
            _resetBox.TabStop = false;
            _resetBox.Text = "myGroupBox1";
            // 
            // _btnReboot
            // 
            _btnReboot.Location = new System.Drawing.Point(135, 20);
            _btnReboot.Name = "_btnReboot";
            _btnReboot.Size = new System.Drawing.Size(75, 23);
            _btnReboot.TabIndex = 0;
            _btnReboot.Text = "重启";
            _btnReboot.UseVisualStyleBackColor = true;
            _btnReboot.Click += new System.EventHandler(btnReboot_Click);
            // 
            // DevSetting
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(184)))), ((int)(((byte)(190)))));
            ClientSize = new System.Drawing.Size(386, 400);
            Controls.Add(_resetBox);
            Controls.Add(_reNameBox);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "DevSetting";
            Text = "DevSetting";
            _reNameBox.ResumeLayout(false);
            _reNameBox.PerformLayout();
            _resetBox.ResumeLayout(false);
            ResumeLayout(false);

        }

        #endregion
    }
}
