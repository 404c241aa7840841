namespace Ixdenex.app.SettingForm
{
    partial class NetCfgForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NetCfgForm));
            this.ipTextBox_Gateway = new Ixdenex.gui.UserControls.IpTextBox();
            this.ipTextBox_Mask = new Ixdenex.gui.UserControls.IpTextBox();
            this.ipTextBox_IP = new Ixdenex.gui.UserControls.IpTextBox();
            this.button_Apply = new System.Windows.Forms.Button();
            this.lblGateway = new Ixdenex.gui.UserControls.MyThemeLabel();
            this.lblMask = new Ixdenex.gui.UserControls.MyThemeLabel();
            this.lblIp = new Ixdenex.gui.UserControls.MyThemeLabel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ipTextBox_Gateway
            // 
            this.ipTextBox_Gateway.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ipTextBox_Gateway.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ipTextBox_Gateway.Language = null;
            this.ipTextBox_Gateway.Location = new System.Drawing.Point(92, 145);
            this.ipTextBox_Gateway.Name = "ipTextBox_Gateway";
            this.ipTextBox_Gateway.Size = new System.Drawing.Size(127, 21);
            this.ipTextBox_Gateway.SprColor = System.Drawing.Color.Black;
            this.ipTextBox_Gateway.TabIndex = 11;
            this.ipTextBox_Gateway.TbackColor = System.Drawing.Color.White;
            this.ipTextBox_Gateway.text = "...";
            this.ipTextBox_Gateway.Value = null;
            this.ipTextBox_Gateway.IpKeyUp += new System.Windows.Forms.KeyEventHandler(this.ipTextBox_IPKeyUp);
            // 
            // ipTextBox_Mask
            // 
            this.ipTextBox_Mask.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ipTextBox_Mask.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ipTextBox_Mask.Language = null;
            this.ipTextBox_Mask.Location = new System.Drawing.Point(92, 82);
            this.ipTextBox_Mask.Name = "ipTextBox_Mask";
            this.ipTextBox_Mask.Size = new System.Drawing.Size(127, 21);
            this.ipTextBox_Mask.SprColor = System.Drawing.Color.Black;
            this.ipTextBox_Mask.TabIndex = 11;
            this.ipTextBox_Mask.TbackColor = System.Drawing.Color.White;
            this.ipTextBox_Mask.text = "...";
            this.ipTextBox_Mask.Value = null;
            this.ipTextBox_Mask.IpKeyUp += new System.Windows.Forms.KeyEventHandler(this.ipTextBox_IPKeyUp);
            // 
            // ipTextBox_IP
            // 
            this.ipTextBox_IP.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ipTextBox_IP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ipTextBox_IP.Language = null;
            this.ipTextBox_IP.Location = new System.Drawing.Point(92, 17);
            this.ipTextBox_IP.Name = "ipTextBox_IP";
            this.ipTextBox_IP.Size = new System.Drawing.Size(127, 27);
            this.ipTextBox_IP.SprColor = System.Drawing.Color.White;
            this.ipTextBox_IP.TabIndex = 11;
            this.ipTextBox_IP.TbackColor = System.Drawing.Color.Black;
            this.ipTextBox_IP.text = "...";
            this.ipTextBox_IP.Value = null;
            this.ipTextBox_IP.IpKeyUp += new System.Windows.Forms.KeyEventHandler(this.ipTextBox_IPKeyUp);
            // 
            // button_Apply
            // 
            this.button_Apply.BackColor = System.Drawing.Color.White;
            this.button_Apply.Enabled = false;
            this.button_Apply.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_Apply.Location = new System.Drawing.Point(171, 350);
            this.button_Apply.Name = "button_Apply";
            this.button_Apply.Size = new System.Drawing.Size(75, 23);
            this.button_Apply.TabIndex = 10;
            this.button_Apply.Text = Ixdenex.app.Properties.Resources.NetCfgForm_btnApply;
            this.button_Apply.UseVisualStyleBackColor = true;
            this.button_Apply.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // lblGateway
            // 
            this.lblGateway.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.lblGateway.BackColor = System.Drawing.Color.Transparent;
            this.lblGateway.ForeColor = System.Drawing.Color.Black;
            this.lblGateway.Location = new System.Drawing.Point(3, 124);
            this.lblGateway.Name = "lblGateway";
            this.lblGateway.Size = new System.Drawing.Size(80, 64);
            this.lblGateway.TabIndex = 2;
            this.lblGateway.Text = "网关：";
            this.lblGateway.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMask
            // 
            this.lblMask.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMask.BackColor = System.Drawing.Color.Transparent;
            this.lblMask.ForeColor = System.Drawing.Color.Black;
            this.lblMask.Location = new System.Drawing.Point(3, 62);
            this.lblMask.Name = "lblMask";
            this.lblMask.Size = new System.Drawing.Size(80, 62);
            this.lblMask.TabIndex = 1;
            this.lblMask.Text = "子网掩码：";
            this.lblMask.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblIp
            // 
            this.lblIp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.lblIp.BackColor = System.Drawing.Color.Transparent;
            this.lblIp.ForeColor = System.Drawing.Color.Black;
            this.lblIp.Location = new System.Drawing.Point(3, 0);
            this.lblIp.Name = "lblIp";
            this.lblIp.Size = new System.Drawing.Size(80, 62);
            this.lblIp.TabIndex = 0;
            this.lblIp.Text = "IP地址：";
            this.lblIp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65F));
            this.tableLayoutPanel1.Controls.Add(this.lblIp, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ipTextBox_Gateway, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.ipTextBox_Mask, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblMask, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblGateway, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ipTextBox_IP, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(5, 12);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(257, 188);
            this.tableLayoutPanel1.TabIndex = 12;
            // 
            // NetCfgForm
            // 
            this.AcceptButton = this.button_Apply;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(184)))), ((int)(((byte)(190)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(271, 400);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.button_Apply);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(630, 500);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(200, 100);
            this.Name = "NetCfgForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "网络设置";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NetCfgForm_FormClosing);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Button button_Apply;
        private gui.UserControls.MyThemeLabel lblGateway;
        private gui.UserControls.MyThemeLabel lblMask;
        private gui.UserControls.MyThemeLabel lblIp;
        private gui.UserControls.IpTextBox ipTextBox_IP;
        private gui.UserControls.IpTextBox ipTextBox_Gateway;
        private gui.UserControls.IpTextBox ipTextBox_Mask;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
