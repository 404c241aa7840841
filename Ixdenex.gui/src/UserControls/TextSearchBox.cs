/*
 * Combines a borderless CustTextBox with a flat button to its right, and lays the two out again on
 * each paint so together they fill the control. Text, watermark, autocomplete list and caret
 * position pass straight through to the text box. The button swaps to BtnHotImg while held with
 * the left button. A one-second timer raises OnMouseLongDown when a press lasts that long, and a
 * click raises ButtonSelectClick.
 */
using System.Windows.Forms;
using System.Reflection;
using System;
using System.ComponentModel;
using System.Drawing;

namespace Ixdenex.gui.UserControls
{
    public class TextSearchBox : UserControl
    {

        #region 方法
        private CustTextBox tb;

        private Button btn;

        private Image _btnImg;

        private readonly Timer _timer;
        public TextSearchBox()
        {
            InitializeComponent();

            // Button's SetStyle is protected, so SetButton calls it through reflection to clear
            // Selectable, which stops the button from taking focus.
            SetButton(btn);
            btn.Image = BtnImg;

            btn.MouseDown += Btn_MouseDown;
            btn.MouseUp += Btn_MouseUp;

            tb.TextChanged += new EventHandler(MyTbTextChanged);
            tb.AutoSize = false;
            tb.Location = new Point(0, 0);
            // The text box takes the width left of the button, and the button sits at its right
            // edge. For example, with Width 209 and a 25-pixel button, the text box is 184 wide
            // and the button starts at x 184. This replaces the designer's positions.
            btn.Height = Height;
            tb.Size = new Size(Width - btn.Width, Height);
            btn.Location = new Point(tb.Width, 0);

            // The timer starts on a press of the button and stops on release, so OnMouseLongDown
            // fires only when a press lasts one second.
            _timer = new Timer();
            _timer.Interval = 1000;
            _timer.Tick += new EventHandler(timer_Tick);
            

        }



        #region 属性

        /// <summary>
        /// 提示的列
        /// </summary>
        public System.Windows.Forms.AutoCompleteStringCollection AutoCmpClo
        {
            get => tb.AutoCompleteCustomSource;
            set => tb.AutoCompleteCustomSource = value;
        }

        /// <summary>
        /// 按钮图片
        /// </summary>
        public Image BtnImg
        {
            get => _btnImg;
            set
            {
                // Only while no image is stored yet does the new one show at once; later values
                // appear on the next left release in Btn_MouseUp.
                if (BtnImg == null)
                    btn.Image = value;
                _btnImg = value;
            }
        }

        /// <summary>
        /// 按钮移动到时的图片
        /// </summary>
        public Image BtnHotImg { get; set; }

        /// <summary>
        /// 设置水印
        /// </summary>
        public string WaterText
        {
            get => tb.WaterText;
            set => tb.WaterText = value;
        }

        /// <summary>
        /// 表示与控件关联的用户定义数据
        /// </summary>
        [Category("自定义")]
        [Description("显示文本内容")]
        public override string Text
        {
            get => tb.Text;
            set => tb.Text = value;
        }

        public int SelectionStart
        {
            get => tb.SelectionStart;
            set => tb.SelectionStart = value;
        }


        #endregion

        #region 事件
        public delegate void TbText(object sender, EventArgs e);

        /// <summary>
        /// 文本发生改变时触发
        /// </summary>
        public event TbText TbTextChanged;



        /// <summary>
        /// Forwards the event with the inner text box as sender.
        /// </summary>
        private void MyTbTextChanged(object sender, EventArgs e)
        {
            if (TbTextChanged != null)
                TbTextChanged.Invoke(sender, e);
        }

        #endregion

        #region 方法
        public delegate void MouseDownOne();
        public event MouseDownOne OnMouseLongDown;

        void timer_Tick(object sender, EventArgs e)
        {
            // Stopping first makes a held press raise OnMouseLongDown once, not every second.
            _timer.Stop();
            if (OnMouseLongDown != null)
                OnMouseLongDown();
        }
        private void TbTextChange(object sender, EventArgs e)
        {

        }

        void Btn_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button swaps in BtnHotImg, but any button starts the timer.
            if (e.Button == MouseButtons.Left)
                btn.Image = BtnHotImg;
            _timer.Start();
        }

        void Btn_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                btn.Image = _btnImg;
            _timer.Stop();

        }
        private void SetButton(Button button)
        {
            var method = button.GetType().GetMethod("SetStyle", System.Reflection.BindingFlags.Instance | BindingFlags.NonPublic | System.Reflection.BindingFlags.InvokeMethod);
            method.Invoke(button, System.Reflection.BindingFlags.Instance | BindingFlags.NonPublic | System.Reflection.BindingFlags.InvokeMethod,
                 null, new object[] { ControlStyles.Selectable, false }, Application.CurrentCulture);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Layout is reapplied on every paint so the parts follow size changes of the control.
            tb.AutoSize = false;
            tb.Location = new Point(0, 0);
            btn.Height = Height;
            tb.Size = new Size(Width - btn.Width, Height);
            btn.Location = new Point(tb.Width, 0);

            base.OnPaint(e);

        }
        #endregion


        #endregion

        #region 事件
        public delegate void ButtonClick();
        public event ButtonClick ButtonSelectClick;

        #endregion

        #region UI交互方法
        private void tb_Enter(object sender, EventArgs e)
        {
        }

        private void tb_Leave(object sender, EventArgs e)
        {
        }

        private void UCLineTextBox_Load(object sender, EventArgs e)
        {

        }

        private void btn_Click(object sender, EventArgs e)
        {
            try
            {
                // With no subscriber, the call on a null delegate throws NullReferenceException.
                // The empty catch absorbs it, as it does any exception from a handler.
                ButtonSelectClick.DynamicInvoke();
            }
            catch (Exception)
            {
                
            }
        }

        #endregion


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
            this.tb = new CustTextBox();
            this.btn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tb
            // 
            this.tb.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tb.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.tb.BackColor = Color.White;
            this.tb.BorderStyle = BorderStyle.None;
            this.tb.BorderWidth = 0;
            this.tb.FocusHotTrack = false;
            this.tb.HotBackColor = Color.White;
            this.tb.HotBorderColor = Color.White;
            this.tb.Location = new Point(3, 8);
            this.tb.LostBackColor = Color.White;
            this.tb.LostBorderColor = Color.Transparent;
            this.tb.Name = "tb";
            this.tb.Size = new Size(170, 14);
            this.tb.TabIndex = 1;
            this.tb.WaterText = "搜索";
            this.tb.Enter += new System.EventHandler(this.tb_Enter);
            this.tb.Leave += new System.EventHandler(this.tb_Leave);
            // 
            // btn
            // 
            this.btn.BackColor = SystemColors.ButtonFace;
            this.btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn.Image = global::Ixdenex.gui.Properties.Resources.search_button;
            this.btn.Location = new Point(185, 0);
            this.btn.Name = "btn";
            this.btn.Size = new Size(25, 25);
            this.btn.TabIndex = 2;
            this.btn.UseVisualStyleBackColor = false;

            this.btn.Click += new System.EventHandler(this.btn_Click);
            // 
            // TextSearchBox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;

            this.BackColor = SystemColors.ButtonFace;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Controls.Add(this.btn);
            this.Controls.Add(this.tb);
            this.Name = "TextSearchBox";
            this.Size = new Size(209, 25);
            this.Load += new System.EventHandler(this.UCLineTextBox_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
