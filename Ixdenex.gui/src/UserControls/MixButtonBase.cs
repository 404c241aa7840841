/*
 * Non-control counterpart of ButtonBase: it keeps the same text, colour, image and checked-state
 * fields with plain setters and no painting, and owns its own binding to an INotifyValue.
 * Assigning Value detaches the previous object's PropertyChanged handler, attaches the new one and
 * syncs Checked at once from whether the value equals Max. A change of Checked then writes Max or
 * Min back through SetValue when IsSyncToValue is true, lending this object's IsSetp flag to the
 * bound value for just that write.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Ixdenex.bas.NetData;

namespace Ixdenex.gui.UserControls
{   
    public class MixButtonBase
    {
        /// <summary>
        /// When false, Checked changes stay local, while changes of the bound value still update
        /// Checked.
        /// </summary>
        public bool IsSyncToValue = true;
        public MixButtonBase()
        {
            UpdataRealImage();
        }
        #region 字段

        //横向对齐
        public StringAlignment TextVAlign { get; set; } = StringAlignment.Center;
        //纵向对齐
        public StringAlignment TextHAlign { get; set; } = StringAlignment.Center;
        public bool LabelStyle = false;
        private bool _showText = true;  //显示文本
        private string _checkText; // 选中时显示的文字
        private string _unCheckText; // 没选中时显示的文字
        private string _unEnableText; // 未激活时显示的文字
        private bool _mChecked = false; //当前是否选中
        private bool _showMytext = true;//显示自定义Mytext
        private bool _showRound = false;//是否圆角
        private bool _showPic = true; //是否显示背景图片
        private bool _showCheckedPic = true; //显示选中的背景图片 ,否则就显示MouseDown的图片
        private Color _checkedColor = Color.FromArgb(231, 217, 144); // 选中时  的纯色背景颜色  
        public Color UnCheckedColor { get; set; } = Color.FromArgb(131, 186, 253); // 未选中时的纯色背景颜色 
        public Color UnEnabledColor { get; set; } = Color.FromArgb(133, 146, 159); //锁定时的纯色背景颜色
        private List<Color> _unEnabledColors; //锁定时的 并列背景颜色
        private Image _checkedPic;  //选中时的背景图片 
        private Image _unCheckedPic;//未选中时的背景图片 
        private Image _unEnablePic; //不可用时的背景图片   
        private int _imageLeftRightSpiltWidth = 5; //图片左右拉伸保留的区域
        private bool _isAutoSpiltStretchGb = false; //是否自动三分拉伸背景图片  拉伸的阀值通过 _imageLeftRightSpiltWidth 指定 


        //实际使用的控件背景图
        private Image _realCheckedPic = null;  //选中时的背景图片 
        /// <summary>
        /// Along with _realCheckedPic, this holds the reference copied in by the back-picture
        /// setters.
        /// </summary>
        private Image _realUnCheckedPic = null;//未选中时的背景图片 
        private bool _isMouseDown = false; //是否鼠标点中按下


        #endregion


        #region 实现接口  数据绑定

        public string CheckText
        {
            get { return this._checkText; }
            set
            {
                this._checkText = value;
            }
        }

        public string UnCheckText
        {
            get { return this._unCheckText; }
            set
            {
                this._unCheckText = value;
            }
        }

        public string UnEnableText
        {
            get { return this._unEnableText; }
            set
            {
                this._unEnableText = value;
            }
        }

        private ContentAlignment _textAlign = ContentAlignment.MiddleCenter;
        public ContentAlignment TextAlign
        {
            get { return _textAlign; }
            set { _textAlign = value; }
        }
        #endregion


        #region 属性


        public event EventHandler CheckedChanged;
        /// <summary>
        /// Same guard as ButtonBase but with no repaint: only a real change runs Checked_Changed
        /// and then CheckedChanged, which stops the Value_Changed, SetValue, Value_Changed cycle
        /// once Checked matches.
        /// </summary>
        public virtual bool Checked
        {
            get { return this._mChecked; }
            set
            {
                if (this._mChecked != value)
                {
                    this._mChecked = value;
                    Checked_Changed();
                    CheckedChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Lent to the bound value's own IsSetp for the duration of each SetValue write.
        /// </summary>
        public bool IsSetp { get; set; }

        /// <summary>
        /// Writes Value.Max when checked and Value.Min when unchecked, only if a value is bound and
        /// IsSyncToValue is true.
        /// </summary>
        protected virtual void Checked_Changed()
        {
            if (Value != null && IsSyncToValue)
                this.SetValue(this.Checked ? this.Value.Max : Value.Min);
        }

        /// <summary>
        /// Saves the bound value's IsSetp, substitutes this object's flag, writes, then restores
        /// the saved flag. For example, with Value.IsSetp true and IsSetp false, the write happens
        /// under false and true is back afterwards. There is no try/finally, so an exception from
        /// the write leaves this object's flag on the bound value.
        /// </summary>
        protected void SetValue(object value)
        {
            if (Value != null)
            {
                bool nIsSetpBack = Value.IsSetp;
                Value.IsSetp = IsSetp;
                Value.Value = value;
                Value.IsSetp = nIsSetpBack;
            }
        }

        /// <summary>
        /// Ignores both arguments, which is why BindToValue can pass null args. Checked becomes
        /// true exactly when the current value Equals Max.
        /// </summary>
        protected void Value_Changed(object sender, PropertyChangedEventArgs e)
        {
            Checked = this.Value.Value.Equals(this.Value.Max);
        }
        public bool ShowText
        {
            get { return this._showText; }
            set
            {
                this._showText = value;
            }
        }

        public bool ShowMytext
        {
            get { return this._showMytext; }
            set { this._showMytext = value; }
        }

        public bool ShowRound
        {
            get { return this._showRound; }
            set { this._showRound = value; }
        }

        public bool ShowPic
        {
            get { return this._showPic; }
            set { this._showPic = value; }
        }

        public bool ShowCheckedPic
        {
            get { return this._showCheckedPic; }
            set { this._showCheckedPic = value; }
        }

        public Color CheckedColor
        {
            get { return this._checkedColor; }
            set { this._checkedColor = value; }
        }


        public List<Color> UnEnabledColors
        {
            get { return this._unEnabledColors; }
            set { this._unEnabledColors = value; }
        }

        /// <summary>
        /// Stores the image and copies the reference into _realCheckedPic; UnCheckedBackPic does
        /// the same for its pair.
        /// </summary>
        public Image CheckedBackPic
        {
            get { return this._checkedPic; }
            set
            {
                this._checkedPic = value;
                this._realCheckedPic = this._checkedPic;
                UpdataRealImage();
            }
        }

        public Image UnCheckedBackPic
        {
            get { return this._unCheckedPic; }
            set
            {
                this._unCheckedPic = value;
                this._realUnCheckedPic = this._unCheckedPic;
                UpdataRealImage();
            }
        }
        public Image UnEnablePic
        {
            get { return this._unEnablePic; }
            set { this._unEnablePic = value; UpdataRealImage(); }
        }

        /// <summary>
        /// Values of 0 or less are ignored and the previous width stays.
        /// </summary>
        public int ImageLeftRightSpiltWidth
        {
            get { return this._imageLeftRightSpiltWidth; }
            set
            {
                if (value > 0)
                {
                    this._imageLeftRightSpiltWidth = value;
                    //并更新图片
                    UpdataRealImage();
                }
            }
        }

        public bool IsAutoSpiltStretchGb
        {
            get { return this._isAutoSpiltStretchGb; }
            set
            {
                this._isAutoSpiltStretchGb = value;
                //并更新图片
                UpdataRealImage();
            }
        }
        #endregion

        #region 方法


        private void UpdataRealImage()
        {
        }


        //绑定数据
        private void BindToValue()
        {
            if (_value != null)
            {
                _value.PropertyChanged += new PropertyChangedEventHandler(Value_Changed);
                Value_Changed(Value, null);
            }
        }

        //解除曾绑定的数据
        private void UnBindToValue()
        {
            if (_value != null)
                _value.PropertyChanged -= new PropertyChangedEventHandler(Value_Changed);
        }

        private INotifyValue _value;
        /// <summary>
        /// Hidden from the property grid and not serialized by the designer, so the binding has to
        /// be set in code.
        /// </summary>
        [ Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual INotifyValue Value
        {
            get { return _value; }
            set
            {
                // Assigning the same object does nothing. Otherwise the old object is unhooked
                // before the field changes, then the new one is hooked. Null only unhooks and
                // leaves Checked at its last state.
                if (_value != value)
                {
                    UnBindToValue();
                    _value = value;
                    BindToValue();

                }
            }
        }
        #endregion
    }
}
