/*
 * Drop-down selector made of an inner CheckedButton filling the control and a separate
 * DropDownListForm popup holding the items. Checking the button places the popup just below it in
 * screen coordinates and shows it. Choosing an item sets DorpDownSelectItem, which puts the item's
 * name on the button, writes its value to the bound Value and raises SelectItemChanged. The popup
 * hides when it loses activation (which also unchecks the button), when it scrolls, or when the
 * control loses focus. When disabled with Showenabletext set, the button is hidden and the control
 * paints UnEnablePic and Enabletext itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ixdenex.gui.UserControls
{
    public class ComboFormBox : UserControlBase
    {
        #region 构造函数
        public ComboFormBox()
        {
            InitializeComponent();
            // These hookups come after InitializeComponent. _dropDownForm already exists because
            // field initializers run before the constructor body.
            this._dropDownForm.DrowDownListSelectIndexChanged += new SelectedItemChangedEventHandle<string, object>(filterTypeForm_DrowDownListSelectIndexChanged);
            this._dropDownForm.Deactivate += new System.EventHandler(FormHide);
            this._dropDownForm.Scroll += DropDownForm_Scroll;
        }


        #endregion
        #region 成员
        public event EventHandler SelectItemChanged;
        private DorpDownPair<string, object> _dorpDownSelectItem;
  
        /// <summary>
        /// One popup per control. It is a separate top-level form outside Controls, so Dispose
        /// releases it explicitly.
        /// </summary>
        private readonly DropDownListForm _dropDownForm = new DropDownListForm();

        /// <summary>
        /// Enabletext and Showenabletext only matter while the control is disabled; OnPaint reads
        /// them.
        /// </summary>
        public string Enabletext = "";
        public bool Showenabletext = false;//是否显示
        private Image _unAvailablePic;

        private CheckedButton checkedButton_On;
        private IContainer components = null;
        #endregion
        #region 属性


        public DorpDownPair<string, object> DorpDownSelectItem
        {
            get
            {
                return _dorpDownSelectItem;
            }
            set
            {
                // Null is ignored: the previous selection, text and value stay, and no event is
                // raised.
                if (value != null)
                {
                    _dorpDownSelectItem = value;
                    // Text, then bound value, then SelectItemChanged, so handlers read the updated
                    // state. The event fires even when the same item is chosen again.
                    this.MyText = _dorpDownSelectItem.Name;
                    if (Value != null)
                        this.Value.Value = _dorpDownSelectItem.Value;
                    this.SelectItemChanged?.Invoke(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// A null list is ignored. A new list is handed to the popup, and
        /// UpdateDropDownListItemRecs is called so the popup works from the new items.
        /// </summary>
        public List<DorpDownPair<string, object>> DataSource
        {
            get { return this._dropDownForm.ListDataSource; }
            set
            {
                if (value != null)
                {
                    this._dropDownForm.ListDataSource = value;
                    this._dropDownForm.UpdateDropDownListItemRecs();
                }
            }
        }

        /// <summary>
        /// Stored on the inner button, which does the painting; this control keeps no copy.
        /// UnCheckedBackPic forwards the same way.
        /// </summary>
        public Image CheckedBackPic
        {
            get { return this.checkedButton_On.CheckedBackPic; }
            set { this.checkedButton_On.CheckedBackPic = value; }
        }

        public Image UnCheckedBackPic
        {
            get { return this.checkedButton_On.UnCheckedBackPic; }
            set { this.checkedButton_On.UnCheckedBackPic = value; }
        }


        /// <summary>
        /// 不可用时显示的图片
        /// </summary>
        public Image UnEnablePic
        {
            // Kept on this control rather than the button. OnPaint draws it only when disabled
            // with Showenabletext set, and it must be non-null then.
            get { return _unAvailablePic; }
            set { _unAvailablePic = value; Invalidate(); }
        }
        /// <summary>
        /// Reads and writes the inner button's MyText, which the button displays because its
        /// ShowMytext is true.
        /// </summary>
        public override string MyText
        {
            get { return this.checkedButton_On.MyText; }
            set { this.checkedButton_On.MyText = value; }
        }

        /// <summary>
        /// 列表背景颜色
        /// </summary>
        public Color ListBackColor
        {
            get { return this._dropDownForm.ListBackColor; }
            set { this._dropDownForm.ListBackColor = value; }
        }

        /// <summary>
        /// 列表选项高度
        /// </summary>
        public int ListItemHeight
        {
            get
            {
                return this._dropDownForm.ListItemHeight;
            }
            set
            {
                // A new item height also goes through UpdateDropDownListItemRecs, so the popup
                // uses the new height.
                this._dropDownForm.ListItemHeight = value;
                this._dropDownForm.UpdateDropDownListItemRecs();
            }
        }
        #endregion

        #region 方法
        /// <summary>
        /// Sets only the popup's font; the control and its button keep their own Font.
        /// </summary>
        public void SetFont(Font ff)
        {
            this._dropDownForm.Font = ff;
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            // The inner button's visibility is switched from paint: hidden in the
            // disabled-with-text state and shown again otherwise. The early return skips
            // base.OnPaint.
            if ((Enabled == false) && Showenabletext)
            {
                checkedButton_On.Visible = false;
                e.Graphics.DrawImage(this.UnEnablePic, new Rectangle(0, 0, Width, Height),
                    new Rectangle(0, 0, this.UnEnablePic.Width, this.UnEnablePic.Height), GraphicsUnit.Pixel);
                var format1 = new StringFormat
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Center
                };
                // The text is centred in a box starting at x 0 and 20 pixels narrower than the
                // control: Width 80 gives a 60-pixel box centred at x 30.
                e.Graphics.DrawString(Enabletext, this.Font, new SolidBrush(ForeColor), new Rectangle(0, 0, Width - 20, Height), format1);
                return;
            }
            else
            {
                checkedButton_On.Visible = true;
            }
            base.OnPaint(e);
        }
        #endregion


        public void filterTypeForm_DrowDownListSelectIndexChanged(object sender, SelectedItemedEventArgs<string, object> e)
        {
            this.DorpDownSelectItem = e.SelectedItem;
        }

        /// <summary>
        /// Only checking opens the popup; unchecking does nothing here. The point under the button,
        /// plus Padding.Bottom, goes through PointToScreen because the popup is a top-level form.
        /// With the designer layout (button at (0,-2), height 21, Padding.Bottom 0) that point is
        /// (0,19) in control coordinates.
        /// </summary>
        private void checkedButton_On_CheckedChanged(object sender, EventArgs e)
        {
            if (checkedButton_On.Checked)
            {
                this._dropDownForm.Location = this.PointToScreen(new Point(checkedButton_On.Left, checkedButton_On.Top + checkedButton_On.Height + Padding.Bottom));
                this._dropDownForm.Show();
                this._dropDownForm.BringToFront();
            }
        }

        /// <summary>
        /// Keeps the button filling the control and the popup as wide as the control.
        /// </summary>
        private void ComboFormBox_SizeChanged(object sender, EventArgs e)
        {
            checkedButton_On.Height = Height;
            checkedButton_On.Width = Width;
            _dropDownForm.Width = Width;
        }

        private void ComboFormBox_Leave(object sender, EventArgs e)
        {
            this._dropDownForm.Hide();
        }

        /// <summary>
        /// Runs when the popup loses activation, e.g. a click elsewhere. Unchecking lets the next
        /// click check the button and reopen the popup, and the CheckedChanged it raises does not
        /// reopen it, because the handler acts only on true.
        /// </summary>
        private void FormHide(object sender, System.EventArgs e)
        {
            this._dropDownForm.Hide();
            checkedButton_On.Checked = false;
        }

        private void DropDownForm_Scroll(object sender, ScrollEventArgs e)
        {
            this._dropDownForm.Hide();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The handler is detached before the popup is disposed, since the popup lives outside
            // Controls and would not be disposed along with them.
            if (disposing)
            {
                this._dropDownForm.Deactivate -= FormHide;
                this._dropDownForm.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// The inner button gets the ComboBox images, ShowMytext on, and 12 pixels of right padding
        /// that keep its text off the right edge. SizeChanged is attached after Size is set, so the
        /// button keeps 76×21 at (0,-2) until the control next resizes.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkedButton_On = new CheckedButton();
            this.SuspendLayout();
            // 
            // checkedButton_On
            // 
            this.checkedButton_On.BackColor = Color.Transparent;
            this.checkedButton_On.Checked = false;
            this.checkedButton_On.CheckedBackPic = Properties.Resources.ComboBox_Checked;
            this.checkedButton_On.CheckedColor = Color.FromArgb(231, 217, 144);
            this.checkedButton_On.CheckText = null;
            this.checkedButton_On.ControlId = 0;
            this.checkedButton_On.ForeColor = Color.Black;
            this.checkedButton_On.ImageLeftRightSpiltWidth = 15;
            this.checkedButton_On.IsAutoSpiltStretchGb = true;
            this.checkedButton_On.IsExternalPaint = false;
            this.checkedButton_On.IsSetp = false;
            this.checkedButton_On.LinkControlId = 0;
            this.checkedButton_On.Location = new Point(0, -2);
            this.checkedButton_On.Margin = new Padding(3, 4, 3, 4);
            this.checkedButton_On.Name = "checkedButton_On";
            this.checkedButton_On.Padding = new Padding(0, 0, 12, 0);
            this.checkedButton_On.ShowMytext = true;
            this.checkedButton_On.ShowPic = true;
            this.checkedButton_On.ShowRound = false;
            this.checkedButton_On.ShowText = true;
            this.checkedButton_On.Size = new Size(76, 21);
            this.checkedButton_On.TabIndex = 0;
            this.checkedButton_On.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_On.UnCheckedBackPic = Properties.Resources.ComboBox_Unchecked;
            this.checkedButton_On.UnCheckedColor = Color.FromArgb(131, 186, 253);
            this.checkedButton_On.UnCheckText = null;
            this.checkedButton_On.UnEnabledColor = Color.FromArgb(133, 146, 159);
            this.checkedButton_On.UnEnablePic = Properties.Resources.ComboBox_Unchecked;
            this.checkedButton_On.UnEnableText = null;
            this.checkedButton_On.TextHAlign = StringAlignment.Center;
            this.checkedButton_On.TextVAlign = StringAlignment.Center;
            this.checkedButton_On.CheckedChanged += new EventHandler(this.checkedButton_On_CheckedChanged);
            // 
            // ComboFormBox
            // 
            this.Controls.Add(this.checkedButton_On);
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "ComboFormBox";
            this.Size = new Size(80, 20);
            this.Leave += new EventHandler(this.ComboFormBox_Leave);
            this.SizeChanged += new EventHandler(this.ComboFormBox_SizeChanged);
            this.ResumeLayout(false);
        }
        #endregion
    }

    /// <summary>
    /// Carries the chosen pair from the popup's DrowDownListSelectIndexChanged to
    /// filterTypeForm_DrowDownListSelectIndexChanged.
    /// </summary>
    public class SelectedItemedEventArgs<T1, T2>
    {
        public DorpDownPair<T1, T2> SelectedItem { get; set; }
    }
}
