/*
 * Wraps a borderless inner text box so that a value can be edited either as plain text or as a
 * scaled number. Keystrokes are filtered in uText_KeyPress by lock and admin state, allowed
 * characters and byte length, then passed on through UKeyPress. Each display change is parsed in
 * uText_TextChanged, multiplied by GetMultiple(DecimalOffset), optionally snapped to StepVlue,
 * clamped to the bound Value's Min and Max, and stored in CurrentValue. Setting CurrentValue
 * renders it back with DecimalOffset digits and, when IsSyncToValue is set, writes it to Value and
 * shows what Value then holds; Value_Changed feeds outside changes into the same setter.
 */
#region Using Directives

using System;
using System.Text;
using System.Drawing;
using Ixdenex.gui.Lib;
using System.Drawing.Design;
using System.ComponentModel;
using Ixdenex.bas.NetData;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Ixdenex.bas;

#endregion

namespace Ixdenex.gui.UserControls
{
    using HorizontalAlignment = System.Windows.Forms.HorizontalAlignment;

    public class MyTextBox : UserControlBase, IPaintIts
    {
        /// <summary>
        /// Backspace (8), enter (13) and escape (27) are let through before every other check, so
        /// they still work when the text is at its length limit.
        /// </summary>
        private readonly int[] _specialCharKey = {8, 13, 27};//特殊字符dec码
        private UTextBox _uText;    //文本框
        private float _maxVal;
        private float _minVal;
        /// <summary>
        /// Together with _isNegative this picks one of four character sets in uText_KeyPress, and
        /// each of the two also widens the length limit by one when its sign is present.
        /// </summary>
        private bool _isFloat = true;             //判断是否可以输入小数点
        private bool _isNegative = true;             //判断是否可以输入负号
        private bool _isRestricted;
        private int _decimalOffset;
        private ContextMenuStrip _contextMenuStripText;
        private System.ComponentModel.IContainer components;
        private UToolStripMenuItem _toolStripMenuItemCopy;
        private UToolStripMenuItem _toolStripMenuItemPaste;

        public MyTextBox()
        {
            // InitializeComponent has to run before Init, because Init subscribes to events on the
            // _uText instance created there.
            InitializeComponent();
            DoubleBuffered = true;
            Init();
            VisibleChanged += Visible_Changed;
        }

        public string MyPattern { get; set; } = "[1-9]";

        public bool IsNumberText { get; set; } = true;

        public bool IsLimiter { get; set; } = false;

        public bool IsDisRealValue { get; set; } = true;

        public enum ShowType
        {
            ShowStepAvg = 1, //显示step的倍数平均值
            Dec = 2, // the plain decimal value (no step snapping)
            ShowDef = 3, //原值
        }

        /// <summary>
        /// Only ShowStepAvg changes parsing, making uText_TextChanged snap the value to a multiple
        /// of StepVlue; the other members leave it as parsed.
        /// </summary>
        public ShowType Showtype = ShowType.ShowDef;

        public int StepVlue = 3;

        public event MouseEventHandler UMouseDown;

        public bool ShowInvert { get; set; } = false;//检索特种表用到，显示取反值

        private void Visible_Changed(object sender, EventArgs e)
        {
            Invalidate();
            _uText.Invalidate();
        }

        /// <summary>
        /// Two different events are hooked: Textchanged goes to uText_TextChanged, which parses and
        /// stores the value, while the standard TextChanged goes to UtextTextChanged.
        /// </summary>
        private void Init()
        {
            //textbox初始化
            _uText.Textchanged += uText_TextChanged; //显示值发生改变，此时不会影响到scriptitem值
            _uText.MouseDown += uText_MouseDown;
            _uText.TextChanged += UtextTextChanged;
        }

        private void UtextTextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 控件内全选
        /// </summary>
        public void TextCopy()
        {
            // Selecting everything first makes Copy put the whole text on the clipboard; the
            // selection remains afterwards.
            _uText.SelectAll();
            _uText.Copy();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._uText = new UTextBox();
            this._contextMenuStripText = new System.Windows.Forms.ContextMenuStrip(this.components);
            this._toolStripMenuItemCopy = new UToolStripMenuItem();
            this._toolStripMenuItemPaste = new UToolStripMenuItem();
            this._contextMenuStripText.SuspendLayout();
            this.SuspendLayout();
            this._uText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._uText.BackAlpha = 10;
            this._uText.BackColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this._uText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._uText.ContextMenuStrip = this._contextMenuStripText;
            this._uText.ForeColor = System.Drawing.Color.White;
            this._uText.IsExternalPaint = false;
            this._uText.IsTrigger = false;
            this._uText.Location = new System.Drawing.Point(1, 2);
            this._uText.Name = "_uText";
            this._uText.Size = new System.Drawing.Size(40, 16);
            this._uText.TabIndex = 0;
            this._uText.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._uText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.uText_KeyDown);
            this._uText.KeyUp += new System.Windows.Forms.KeyEventHandler(this.uText_KeyUp);
            this._uText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.uText_KeyPress);
            this._contextMenuStripText.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._toolStripMenuItemCopy,
            this._toolStripMenuItemPaste});
            this._contextMenuStripText.Name = "contextMenuStrip1";
            this._contextMenuStripText.Size = new System.Drawing.Size(95, 48);
            this._toolStripMenuItemCopy.Name = "_toolStripMenuItemCopy";
            this._toolStripMenuItemCopy.Size = new System.Drawing.Size(94, 22);
            this._toolStripMenuItemCopy.Text = "复制";
            this._toolStripMenuItemCopy.Visible = false;
            this._toolStripMenuItemPaste.Name = "_toolStripMenuItemPaste";
            this._toolStripMenuItemPaste.Size = new System.Drawing.Size(94, 22);
            this._toolStripMenuItemPaste.Text = "粘贴";
            this._toolStripMenuItemPaste.Visible = false;
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = Color.Transparent;
            this.Controls.Add(this._uText);
            this.Name = "MyTextBox";
            this.Size = new System.Drawing.Size(42, 17);
            this._contextMenuStripText.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// key value limit
        /// </summary>
        private void uText_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A refused key here also skips the UKeyPress forwarding at the end.
            if (Win32.LockControl || !Win32.IsAdmin)
            {
                e.Handled = true;
                return;
            }//主界面锁定情况下，无法PressKey 或 PasteKey

            // Special keys return before the length check and likewise are not forwarded to
            // UKeyPress.
            foreach (int i in _specialCharKey)
                if (i == e.KeyChar)
                {
                    e.Handled = false;
                    return;
                }
            int maxlength = MaxLength;
            if (IsNumberText)
            {
                // The pattern tests only the one typed character, and the four branches cover
                // every flag combination, so this initial pattern is always replaced. A rejected
                // character is marked handled, but the method carries on, so UKeyPress still
                // receives it.
                var regex = new Regex("^[0-9-.]");
                if (_isFloat&&!_isNegative)
                {
                    regex= new Regex("^[0-9.]");
                }
                else if (_isFloat&&_isNegative)
                {
                    regex = new Regex("^[0-9-.]");
                }
                else if (!_isFloat && _isNegative)
                {
                    regex = new Regex("^[0-9-]");
                }
                else if (!_isFloat && !_isNegative)
                {
                    regex = new Regex("^[0-9]");
                }
                if (!regex.IsMatch(e.KeyChar + "" ))
                    e.Handled = true;
                // Example: MaxLength 4 with _isFloat and text "1.5" gives a limit of 5; typing '2'
                // makes "1.52", 4 bytes, which passes, while a further '3' reaches 5 and is
                // refused.
                if ((MyText.Contains(".") || e.KeyChar == '.') && _isFloat)
                {
                    maxlength ++;
                }
                if ((MyText.Contains("-") || e.KeyChar == '-') && _isNegative)
                {
                    maxlength ++;
                }

            }
            // Length is counted in UTF-8 bytes, so a non-ASCII character uses more than one unit.
            // MaxLength 0 turns the limit off, and any selection lifts it because the typed key
            // replaces selected text.
            if (MaxLength>0&&StrLength(MyText.Trim('\0') + e.KeyChar) >= maxlength&&_uText.SelectionLength<1)
                e.Handled = true;
            // Subscribers see e.Handled as the filters left it and can change it.
            if (UKeyPress != null)
            {
                UKeyPress(sender, e);
            }
        }

        public event KeyEventHandler UKeyDown;
        public event KeyEventHandler UKeyUp;

        public event KeyPressEventHandler UKeyPress;

        private void uText_KeyUp(object sender, KeyEventArgs e)
        {
            if (UKeyUp != null)
            {
                UKeyUp(sender, e);
            }
        }

        private void uText_KeyDown(object sender, KeyEventArgs e)
        {
            if (UKeyDown != null)
            {
                UKeyDown(sender, e);
            }
        }
        private bool hasHandled = false;

        private int i = 0;


        private string regex = "^(0|[1-9][0-9]*)$";
        private string oldtext = "";
        private string param1 = null;
        public string RegexString { get; set; } = "";
        private int StrLength(String str)
        {
            byte[] bytStr = Encoding.UTF8.GetBytes(str);
            return bytStr.Length;
        }

        public bool IsRestricted { get => _isRestricted; set => _isRestricted = value; }
        public int MaxLength { get; set; }

        public int SelectionStart
        {
            get { return _uText.SelectionStart; }
            set
            {
                // Writing only on a real change leaves the caret and selection untouched when the
                // same value is set again.
                if (_uText.SelectionStart == value)
                    return;
                else
                    _uText.SelectionStart = value;
            }
        }

        public int SelectionLength
        {
            get { return _uText.SelectionLength; }
            set
            {
                if (_uText.SelectionLength == value)
                    return;
                else
                    _uText.SelectionLength = value;
            }
        }

        public int DecimalOffset
        {
            get => _decimalOffset;
            set
            {
                // Negative offsets are ignored and the previous offset is kept.
                if (value >= 0)
                    _decimalOffset = value;
            }
        }

        private object _mValue;

        public object CurrentValue
        {
            get { return _mValue; }
            set
            {
                // On object this comparison is by reference, so a freshly boxed number counts as a
                // change even when it equals the old one, and every parsed edit reaches
                // CurrentValueChanged.
                if (_mValue != value)
                {
                    _mValue = value;
                    CurrentValueChanged();
                    Invalidate();
                }
            }
        }

        public override string MyText
        {
            get => _uText.Text;
            set => _uText.Text = value;
        }

        public bool ReadOnly { get => _uText.ReadOnly; set => _uText.ReadOnly = value; }

        private void CurrentValueChanged()
        {
            // The new value is shown first so the box updates even when no Value is bound.
            ShowMValueText();
            if (Value != null && IsSyncToValue)
            {
                SetValue(CurrentValue);
                // Assigning _mValue directly avoids re-entering the CurrentValue setter; the
                // second ShowMValueText displays what Value holds after SetValue, which may differ
                // from the typed value.
                _mValue = Value.Value;
                ShowMValueText();
            }
        }

        private void ShowMValueText()
        {
            // A box with no value yet shows "" (or 0 as a number).
            var varText = System.Convert.ToString(_mValue);
            if (IsNumberText)
            {
                // Offset 2 gives the pattern "0.00" and offset 0 gives "0". The value is rounded
                // half away from zero to that many digits, so 2.5 with offset 0 shows "3" and -2.5
                // shows "-3".
                var pat = _decimalOffset > 0 ? "0.".PadRight(_decimalOffset + 2, '0') : "0";
                var varVal = 0f;

                if (IsDisRealValue)
                {
                    varVal = System.Convert.ToSingle(_mValue)/GetMultiple(_decimalOffset);
                }
                else
                {
                    varVal = System.Convert.ToSingle(_mValue) / GetMultiple(_decimalOffset);
                }
                // ShowInvert always shows a negative magnitude, and uText_TextChanged stores the
                // absolute value, so an edited value is stored positive and shown negative.
                if (ShowInvert) varVal = (-1)*Math.Abs(varVal);

                varText = Math.Round((decimal) varVal, _decimalOffset, MidpointRounding.AwayFromZero).ToString(pat);
            }

            _uText.text = varText;
        }

        private void uText_TextChanged(object sender, EventArgs e)
        {
            if (IsNumberText)
            {
                var varvalue = 0;
                // Empty text stores Value.Min when a Value is bound, otherwise 0.
                if (_uText.text != "")
                {
                    float varVal;
                    if (float.TryParse(_uText.text, out varVal))
                    {
                        var varResult = varVal * GetMultiple(_decimalOffset);
                        int varshow;
                        // The scaled result is rounded to the nearest whole unit first, so "-9.98"
                        // with offset 2 (-997.9999 as a float) stores -998.
                        if (int.TryParse(Math.Round(varResult).ToString(), out varshow))
                        {
                            // If the rounded result does not fit in an int, this block is skipped
                            // and 0 is stored. Convert.ToInt32 rounds the float to the nearest
                            // integer, with ties going to the even one.
                            varvalue = System.Convert.ToInt32(varResult);

                            if (ShowInvert)
                            {
                                varvalue = Math.Abs(varvalue);
                            }

                            if (Showtype == ShowType.ShowStepAvg)
                            {
                                // A remainder above half the step rounds up, anything else
                                // truncates: with StepVlue 3, 7 becomes 6 and 8 becomes 9. Integer
                                // division truncates toward zero, so -8 becomes -6.
                                varvalue = varvalue % StepVlue > StepVlue / 2 ? (varvalue / StepVlue + 1) * StepVlue : varvalue / StepVlue * StepVlue;
                            }
                            if (Value != null)
                            {
                                // Out-of-range values are pulled to the nearer bound: with Min 0
                                // and Max 100, a parsed 150 is stored as 100.
                                if (varvalue < Convert.ToInt32(Value.Min) || varvalue > Convert.ToInt32(Value.Max))
                                {
                                    if (varvalue < Convert.ToInt32(Value.Min))
                                    {
                                        varvalue = Convert.ToInt32(Value.Min);
                                    }
                                    else
                                    {
                                        varvalue = Convert.ToInt32(Value.Max);
                                    }
                                }
                            }
                        }
                    }
                    else //超窗返回
                    {
                        // Text that is not a number is replaced by the stored value redrawn, and
                        // CurrentValue is left unchanged.
                        CurrentValueChanged();
                        return;
                    }
                }
                else if (Value != null)
                {
                    varvalue = Convert.ToInt32(Value.Min);
                }
                CurrentValue = varvalue;
            }
            else
            {
                // In text mode the raw string is stored without parsing or limits.
                CurrentValue = _uText.text;
            }
        }

        private void uText_MouseDown(object sender, MouseEventArgs e)
        {
            if (UMouseDown != null)
            {
                UMouseDown(sender, e);
            }
        }

        protected override void Value_Changed(object sender, PropertyChangedEventArgs e)
        {
            // The new value is taken from the sender rather than from this control's own Value.
            var varItem = sender as INotifyValue;
            CurrentValue = varItem.Value;
        }

        public HorizontalAlignment TextAlign
        {
            get=>_uText.TextAlign;
            set=>_uText.TextAlign = value;
        }

        public bool IsFloat
        {
            get { return _isFloat; }
            set { _isFloat = value; }
        }

        public bool IsNegative
        {
            get { return _isNegative; }
            set { _isNegative = value; }
        }

        public float MaxVal
        {
            get { return _maxVal; }
            set { _maxVal = value; }
        }

        public float MinVal
        {
            get { return _minVal; }
            set { _minVal = value; }
        }
    }
}
