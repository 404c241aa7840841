using System.ComponentModel;
using System.Windows.Forms;
using Ixdenex.gui.Controls;
using Ixdenex.gui.Controls.MyDropDownList;

namespace Ixdenex.app.SettingForm
{
    public partial class DanteDev
    {
        private IContainer components = null;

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
            components = new System.ComponentModel.Container();
            ResetBox = new MyGroupBox();
            btnReboot = new Button();
            btnClear = new Button();
            LatencyBox = new MyGroupBox();
            tableLayoutPanel2 = new TableLayoutPanel();
            cmblatency = new MyDropDownList();
            labelCur = new Label();
            labellatency = new Label();
            labelCurV = new Label();
            btnApply3 = new Button();
            EncBox = new MyGroupBox();
            sRateBox = new MyGroupBox();
            reNameBox = new MyGroupBox();
            dNameBox = new TextBox();
            btnApply4 = new Button();
            tableLayoutPanel1 = new TableLayoutPanel();
            labelEncoding = new Label();
            customCombBox3 = new MyDropDownList();
            lablePdown = new Label();
            labelSrate = new Label();
            combSrate = new MyDropDownList();
            combPdown = new MyDropDownList();
            timerSet = new Timer(components);
            timer1 = new System.Windows.Forms.Timer(components);
            ResetBox.SuspendLayout();
            LatencyBox.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            reNameBox.SuspendLayout();
            SuspendLayout();
            // 
            // ResetBox
            // 
            ResetBox.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(117)))), ((int)(((byte)(125)))));
            ResetBox.Controls.Add(btnReboot);
            ResetBox.Controls.Add(btnClear);
            ResetBox.ForeColor = System.Drawing.SystemColors.ControlText;
            ResetBox.InnerborderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(200)))), ((int)(((byte)(209)))));
            ResetBox.Location = new System.Drawing.Point(12, 244);
            ResetBox.Name = "ResetBox";
            ResetBox.Size = new System.Drawing.Size(364, 60);
            ResetBox.TabIndex = 0;
            ResetBox.TabStop = false;
            ResetBox.Text = "myGroupBox1";
            // 
            // btnReboot
            // 
            btnReboot.Location = new System.Drawing.Point(75, 20);
            btnReboot.Name = "btnReboot";
            btnReboot.Size = new System.Drawing.Size(75, 23);
            btnReboot.TabIndex = 0;
            btnReboot.Text = "重启";
            btnReboot.UseVisualStyleBackColor = true;
            btnReboot.Click += btnReboot_Click;
            // 
            // btnClear
            // 
            btnClear.Location = new System.Drawing.Point(206, 20);
            btnClear.Name = "btnClear";
            btnClear.Size = new System.Drawing.Size(75, 23);
            btnClear.TabIndex = 1;
            btnClear.Text = "清除配置";
            btnClear.UseVisualStyleBackColor = true;
            btnClear.Click += button1_Click;
            // 
            // LatencyBox
            // 
            LatencyBox.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(117)))), ((int)(((byte)(125)))));
            LatencyBox.Controls.Add(tableLayoutPanel2);
            LatencyBox.Controls.Add(btnApply3);
            LatencyBox.ForeColor = System.Drawing.SystemColors.ControlText;
            LatencyBox.InnerborderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(200)))), ((int)(((byte)(209)))));
            LatencyBox.Location = new System.Drawing.Point(12, 87);
            LatencyBox.Name = "LatencyBox";
            LatencyBox.Size = new System.Drawing.Size(364, 127);
            LatencyBox.TabIndex = 0;
            LatencyBox.TabStop = false;
            LatencyBox.Text = "myGroupBox1";
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 2;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.Controls.Add(cmblatency, 1, 1);
            tableLayoutPanel2.Controls.Add(labelCur, 0, 0);
            tableLayoutPanel2.Controls.Add(labellatency, 0, 1);
            tableLayoutPanel2.Controls.Add(labelCurV, 1, 0);
            tableLayoutPanel2.Location = new System.Drawing.Point(32, 35);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 2;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.Size = new System.Drawing.Size(195, 72);
            tableLayoutPanel2.TabIndex = 14;
            // 
            // cmblatency
            // 
            cmblatency.Anchor = AnchorStyles.Left;
            cmblatency.BackColor = System.Drawing.Color.Black;
            cmblatency.ForeColor = System.Drawing.Color.White;
            cmblatency.FormattingEnabled = true;
            cmblatency.Location = new System.Drawing.Point(100, 43);
            cmblatency.Name = "cmblatency";
            cmblatency.Size = new System.Drawing.Size(80, 22);
            cmblatency.TabIndex = 13;
            // 
            // labelCur
            // 
            labelCur.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelCur.AutoSize = true;
            labelCur.Location = new System.Drawing.Point(29, 0);
            labelCur.Name = "labelCur";
            labelCur.Size = new System.Drawing.Size(65, 12);
            labelCur.TabIndex = 1;
            labelCur.Text = "当前延时：";
            // 
            // labellatency
            // 
            labellatency.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            labellatency.AutoSize = true;
            labellatency.Location = new System.Drawing.Point(53, 36);
            labellatency.Name = "labellatency";
            labellatency.Padding = new Padding(0, 5, 0, 0);
            labellatency.Size = new System.Drawing.Size(41, 36);
            labellatency.TabIndex = 1;
            labellatency.Text = "延迟：";
            labellatency.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCurV
            // 
            labelCurV.AutoSize = true;
            labelCurV.Location = new System.Drawing.Point(100, 0);
            labelCurV.Name = "labelCurV";
            labelCurV.Size = new System.Drawing.Size(53, 12);
            labelCurV.TabIndex = 1;
            labelCurV.Text = "switched";
            // 
            // btnApply3
            // 
            btnApply3.Location = new System.Drawing.Point(242, 55);
            btnApply3.Name = "btnApply3";
            btnApply3.Size = new System.Drawing.Size(75, 23);
            btnApply3.TabIndex = 0;
            btnApply3.Text = "应用";
            btnApply3.UseVisualStyleBackColor = true;
            btnApply3.Click += btnApply3_Click;
            // 
            // EncBox
            // 
            EncBox.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(117)))), ((int)(((byte)(125)))));
            EncBox.ForeColor = System.Drawing.SystemColors.ControlText;
            EncBox.InnerborderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(200)))), ((int)(((byte)(209)))));
            EncBox.Location = new System.Drawing.Point(214, 336);
            EncBox.Name = "EncBox";
            EncBox.Size = new System.Drawing.Size(130, 52);
            EncBox.TabIndex = 0;
            EncBox.TabStop = false;
            EncBox.Text = "myGroupBox1";
            EncBox.Visible = false;
            // 
            // sRateBox
            // 
            sRateBox.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(117)))), ((int)(((byte)(125)))));
            sRateBox.ForeColor = System.Drawing.SystemColors.ControlText;
            sRateBox.InnerborderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(200)))), ((int)(((byte)(209)))));
            sRateBox.Location = new System.Drawing.Point(27, 336);
            sRateBox.Name = "sRateBox";
            sRateBox.Size = new System.Drawing.Size(171, 58);
            sRateBox.TabIndex = 0;
            sRateBox.TabStop = false;
            sRateBox.Text = "myGroupBox1";
            sRateBox.Visible = false;
            // 
            // reNameBox
            // 
            reNameBox.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(117)))), ((int)(((byte)(125)))));
            reNameBox.Controls.Add(dNameBox);
            reNameBox.Controls.Add(btnApply4);
            reNameBox.ForeColor = System.Drawing.SystemColors.ControlText;
            reNameBox.InnerborderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(200)))), ((int)(((byte)(209)))));
            reNameBox.Location = new System.Drawing.Point(12, 12);
            reNameBox.Name = "reNameBox";
            reNameBox.Size = new System.Drawing.Size(364, 69);
            reNameBox.TabIndex = 0;
            reNameBox.TabStop = false;
            reNameBox.Text = "myGroupBox1";
            // 
            // dNameBox
            // 
            dNameBox.Location = new System.Drawing.Point(42, 29);
            dNameBox.Name = "dNameBox";
            dNameBox.Size = new System.Drawing.Size(185, 21);
            dNameBox.TabIndex = 1;
            // 
            // btnApply4
            // 
            btnApply4.Location = new System.Drawing.Point(242, 29);
            btnApply4.Name = "btnApply4";
            btnApply4.Size = new System.Drawing.Size(75, 23);
            btnApply4.TabIndex = 0;
            btnApply4.Text = "应用";
            btnApply4.UseVisualStyleBackColor = true;
            btnApply4.Click += btnApply_Click;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 41.66667F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 58.33333F));
            tableLayoutPanel1.Location = new System.Drawing.Point(15, 35);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.Size = new System.Drawing.Size(221, 50);
            tableLayoutPanel1.TabIndex = 3;
            // 
            // labelEncoding
            // 
            labelEncoding.AutoSize = true;
            labelEncoding.Location = new System.Drawing.Point(29, 23);
            labelEncoding.Name = "labelEncoding";
            labelEncoding.Size = new System.Drawing.Size(41, 12);
            labelEncoding.TabIndex = 1;
            labelEncoding.Text = "label1";
            // 
            // customCombBox3
            // 
            customCombBox3.ForeColor = System.Drawing.Color.White;
            customCombBox3.FormattingEnabled = true;
            customCombBox3.Location = new System.Drawing.Point(87, 20);
            customCombBox3.Name = "customCombBox3";
            customCombBox3.Size = new System.Drawing.Size(90, 22);
            customCombBox3.TabIndex = 0;
            // 
            // lablePdown
            // 
            lablePdown.AutoSize = true;
            lablePdown.Location = new System.Drawing.Point(220, 23);
            lablePdown.Name = "lablePdown";
            lablePdown.Size = new System.Drawing.Size(41, 12);
            lablePdown.TabIndex = 1;
            lablePdown.Text = "label1";
            // 
            // labelSrate
            // 
            labelSrate.AutoSize = true;
            labelSrate.Location = new System.Drawing.Point(28, 28);
            labelSrate.Name = "labelSrate";
            labelSrate.Size = new System.Drawing.Size(41, 12);
            labelSrate.TabIndex = 1;
            labelSrate.Text = "label1";
            // 
            // combSrate
            // 
            combSrate.BackColor = System.Drawing.Color.Black;
            combSrate.ForeColor = System.Drawing.Color.White;
            combSrate.FormattingEnabled = true;
            combSrate.Location = new System.Drawing.Point(87, 20);
            combSrate.Name = "combSrate";
            combSrate.Size = new System.Drawing.Size(90, 22);
            combSrate.TabIndex = 0;
            // 
            // combPdown
            // 
            combPdown.BackColor = System.Drawing.Color.Black;
            combPdown.ForeColor = System.Drawing.Color.White;
            combPdown.FormattingEnabled = true;
            combPdown.Location = new System.Drawing.Point(267, 20);
            combPdown.Name = "combPdown";
            combPdown.Size = new System.Drawing.Size(90, 22);
            combPdown.TabIndex = 0;
            // 
            // timerSet
            // 
            timerSet.Interval = 3000;
            timerSet.Tick += timerSet_Tick;
            // 
            // timer1
            // 
            timer1.Interval = 3000;
            timer1.Tick += timer1_Tick;
            // 
            // DanteDev
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(184)))), ((int)(((byte)(190)))));
            ClientSize = new System.Drawing.Size(392, 400);
            Controls.Add(ResetBox);
            Controls.Add(LatencyBox);
            Controls.Add(EncBox);
            Controls.Add(sRateBox);
            Controls.Add(reNameBox);
            FormBorderStyle = FormBorderStyle.None;
            Name = "DanteDev";
            Text = "DanteDev";
            ResetBox.ResumeLayout(false);
            LatencyBox.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            reNameBox.ResumeLayout(false);
            reNameBox.PerformLayout();
            ResumeLayout(false);
        }

        private Ixdenex.gui.Controls.MyGroupBox reNameBox;
        private TextBox dNameBox;
        private Button btnApply4;
        private MyGroupBox sRateBox;
        private MyDropDownList combSrate;
        private MyDropDownList combPdown;
        private MyGroupBox EncBox;
        private MyDropDownList customCombBox3;
        private MyGroupBox LatencyBox;
        private MyGroupBox ResetBox;
        private Button btnReboot;
        private Label lablePdown;
        private Label labelSrate;
        private Label labelEncoding;
        private TableLayoutPanel tableLayoutPanel1;
        private Label labelCur;
        private Label labelCurV;
        public MyDropDownList cmblatency;
        private Label labellatency;
        private Button btnClear;
        private Button btnApply3;
        private TableLayoutPanel tableLayoutPanel2;
        private Timer timerSet;
        private System.Windows.Forms.Timer timer1;
    }
}
