/*
 * Wraps a UTextBox in a user control that edits either free text or a number stored as a scaled
 * integer. Key presses are filtered by permission, allowed characters and a UTF-8 length limit
 * before the inner box accepts them. Each text change is parsed, scaled by GetRMultiple,
 * optionally made absolute, snapped to a step and clamped to the bound Value's range, then stored
 * through CurrentValue. Setting CurrentValue redraws the text from the stored integer and, when
 * IsSyncToValue is set, pushes it to Value and reads it back. Changes arriving from Value enter
 * the same CurrentValue path through Value_Changed.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Ixdenex.bas.NetData;
using Ixdenex.gui.Lib;
using Ixdenex.gui.Properties;

namespace Ixdenex.gui.UserControls {
    /// <summary>
    /// 数据文本框控件
    /// </summary>
    public class MyCustTextBox : UserControlBase, IPaintIts {
        private UTextBox _uText;

        /// <summary>
        /// Number of decimal places used both in the display format and as the argument to
        /// GetRMultiple when converting between text and the stored integer; DecimalOffset keeps it
        /// at zero or above.
        /// </summary>
        private int _decimalOffset = 0;

        /// <summary>
        /// 不受输入限制的按键（退格、回车、ESC）
        /// </summary>
        private readonly int[] _specialCharKey = new int[] { 8, 13, 27 };

        /// <summary>
        /// Decides whether '.' passes the key filter and whether it adds one to the length limit.
        /// </summary>
        private bool _isFloat = true;

        /// <summary>
        /// Decides whether '-' passes the key filter and whether it adds one to the length limit.
        /// </summary>
        private bool _isNegative = true;

        /// <summary>
        /// 急诊显示类型
        /// </summary>
        public enum ShowType : int {
            /// <summary>
            /// 步进阶梯状
            /// </summary>
            ShowStepAvg = 1,

            /// <summary>
            /// 默认显示
            /// </summary>
            ShowDef = 3,
        }

        /// <summary>
        /// Only ShowStepAvg makes uText_TextChanged snap typed numbers to multiples of StepVlue;
        /// any other value leaves them unsnapped.
        /// </summary>
        public ShowType Showtype = ShowType.ShowDef;

        /// <summary>
        /// Step size for ShowStepAvg snapping; the stored value is taken modulo and divided by it,
        /// so it cannot be zero in that mode.
        /// </summary>
        public int StepVlue = 3;

        /// <summary>
        /// 是否是数据类型
        /// </summary>
        public bool IsNumberText {
            get;
            set;
        } = true;

        /// <summary>
        /// 是否执行正整真负 取反
        /// </summary>
        public bool ShowInvert = false;

        /// <summary>
        /// 可正则表达式
        /// </summary>
        public string RegexString {
            get;
            set;
        } = "";

        public MyCustTextBox() {
            InitializeComponent();
            DoubleBuffered = true;
            Init();
        }

        public event MouseEventHandler UMouseDown;

        public event KeyEventHandler UKeyDown;

        public event KeyEventHandler UKeyUp;

        public event KeyPressEventHandler UKeyPress;

        /// <summary>
        /// Text and mouse handlers are hooked here and key handlers in InitializeComponent, so the
        /// constructor has to create _uText before calling this.
        /// </summary>
        private void Init() {
            _uText.Textchanged += new System.EventHandler(uText_TextChanged);
            _uText.MouseDown += new System.Windows.Forms.MouseEventHandler(uText_MouseDown);
            VisibleChanged += Visible_Changed;
        }

        private void Visible_Changed(object sender, System.EventArgs e) {
            Invalidate();
            _uText.Invalidate();
        }

        /// <summary>
        /// 拷贝值
        /// </summary>
        public void TextCopy() {
            _uText.SelectAll();
            _uText.Copy();
        }

        /// <summary>
        /// 必须的变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Context menu attached to the inner box; its copy and paste items are created hidden.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip _contextMenuStripText;

        private Ixdenex.gui.UserControls.UToolStripMenuItem _toolStripMenuItemCopy;

        private Ixdenex.gui.UserControls.UToolStripMenuItem _toolStripMenuItemPaste;

        /// <summary>
        /// 初始化
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this._uText = new Ixdenex.gui.UserControls.UTextBox();
            this._contextMenuStripText = new System.Windows.Forms.ContextMenuStrip(this.components);
            this._toolStripMenuItemCopy = new Ixdenex.gui.UserControls.UToolStripMenuItem();
            this._toolStripMenuItemPaste = new Ixdenex.gui.UserControls.UToolStripMenuItem();
            this._contextMenuStripText.SuspendLayout();
            this.SuspendLayout();
            // 
            // _uText
            // 
            this._uText.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            UTextBox uText = this._uText;
            uText.BackAlpha = 10;
            uText.BackColor = System.Drawing.Color.FromArgb(0, 0, 0);
            uText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            uText.ContextMenuStrip = this._contextMenuStripText;
            uText.ForeColor = System.Drawing.Color.White;
            uText.IsExternalPaint = false;
            uText.IsTrigger = false;
            uText.Location = new System.Drawing.Point(1, 2);
            uText.Name = "_uText";
            uText.Size = new System.Drawing.Size(40, 16);
            uText.TabIndex = 0;
            uText.TextAlign = HorizontalAlignment.Center;
            this._uText.KeyDown += new System.Windows.Forms.KeyEventHandler(uText_KeyDown);
            this._uText.KeyUp += new System.Windows.Forms.KeyEventHandler(uText_KeyUp);
            this._uText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(uText_KeyPress);
            // 
            // _contextMenuStripText
            // 
            this._contextMenuStripText.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._toolStripMenuItemCopy,
            this._toolStripMenuItemPaste});
            this._contextMenuStripText.Name = "contextMenuStrip1";
            this._contextMenuStripText.Size = new System.Drawing.Size(95, 48);
            // 
            // _toolStripMenuItemCopy
            // 
            this._toolStripMenuItemCopy.Name = "_toolStripMenuItemCopy";
            this._toolStripMenuItemCopy.Size = new System.Drawing.Size(94, 22);
            this._toolStripMenuItemCopy.Text = "复制";
            this._toolStripMenuItemCopy.Visible = false;
            // 
            // _toolStripMenuItemPaste
            // 
            this._toolStripMenuItemPaste.Name = "_toolStripMenuItemPaste";
            this._toolStripMenuItemPaste.Size = new System.Drawing.Size(94, 22);
            this._toolStripMenuItemPaste.Text = "粘贴";
            this._toolStripMenuItemPaste.Visible = false;
            // 
            // MyTextBox
            // 
            this.BackColor = System.Drawing.Color.Transparent;

            this.Controls.Add(this._uText);
            this.Name = "MyTextBox";
            this.Size = new System.Drawing.Size(42, 17);
            this._contextMenuStripText.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Checks each typed character in order: a locked or non-admin session refuses everything,
        /// backspace, enter and escape pass untouched, number mode refuses characters outside the
        /// allowed set, and the length check refuses characters that would reach the limit.
        /// UKeyPress is still raised after a refusal, with Handled already true.
        /// </summary>
        private void uText_KeyPress(object sender, KeyPressEventArgs e) {
            if (Win32.LockControl || !Win32.IsAdmin) {
                e.Handled = true;
                return;
            }
            foreach (int i in _specialCharKey) {
                if (i == e.KeyChar) {
                    e.Handled = false;
                    return;
                }
            }
            System.Text.RegularExpressions.Regex reg1;
            int intLenth = MaxLength;
            if (IsNumberText) {
                // Each pattern tests only the single typed character; the four branches below
                // cover every IsFloat and IsNegative combination, so this first pattern is always
                // replaced.
                reg1 = new System.Text.RegularExpressions.Regex(@"^[0-9-.]");
                if (_isFloat && !_isNegative) {
                    reg1 = new System.Text.RegularExpressions.Regex(@"^[0-9.]");
                }
                else if (_isFloat && _isNegative) {
                    reg1 = new System.Text.RegularExpressions.Regex(@"^[0-9-.]");
                }
                else if (!_isFloat && _isNegative) {
                    reg1 = new System.Text.RegularExpressions.Regex(@"^[0-9-]");
                }
                else if (!_isFloat && !_isNegative) {
                    reg1 = new System.Text.RegularExpressions.Regex(@"^[0-9]");
                }
                if (!reg1.IsMatch($"{e.KeyChar}")) e.Handled = true;
                // A dot or minus, already present or being typed, raises the limit by one each, so
                // separator and sign do not use up digit room.
                if ((MyText.Contains(".") || e.KeyChar == '.') && _isFloat) {
                    intLenth++;
                }
                if ((MyText.Contains("-") || e.KeyChar == '-') && _isNegative) {
                    intLenth++;
                }
            }
            // Counts UTF-8 bytes of the current text plus the new character and refuses it when
            // that reaches intLenth, unless some text is selected. Example: MaxLength 4, no dot or
            // minus, text "123" and key '4' gives 4 bytes, not below 4, so the key is refused.
            // MaxLength 0 turns the check off.
            if (MaxLength > 0 && StrLength((MyText.Trim('\0') + e.KeyChar.ToString())) >= intLenth && _uText.SelectionLength < 1) e.Handled = true;
            UKeyPress?.Invoke(sender, e);
        }

        private void uText_KeyUp(object sender, KeyEventArgs e) {
            UKeyUp?.Invoke(sender, e);
        }

        private void uText_KeyDown(object sender, KeyEventArgs e) {
            UKeyDown?.Invoke(sender, e);
        }

        /// <summary>
        /// Counts bytes rather than characters, so each non-ASCII character uses two to four units
        /// of MaxLength.
        /// </summary>
        private int StrLength(string str) {
            byte[] data = System.Text.Encoding.UTF8.GetBytes(str);
            return data.Length;
        }

        public int MaxLength { get; set; }

        /// <summary>
        /// Both selection properties pass through to the inner box and skip the write when the
        /// value is unchanged.
        /// </summary>
        public int SelectionStart { get { return _uText.SelectionStart; } set { if (_uText.SelectionStart != value) _uText.SelectionStart = value; } }

        public int SelectionLength { get { return _uText.SelectionLength; } set { if (_uText.SelectionLength != value) _uText.SelectionLength = value; } }

        public int DecimalOffset {
            get {
                return _decimalOffset;
            }
            set {
                // Negative offsets are ignored and the previous value stays.
                if (value >= 0)
                    _decimalOffset = value;
                else
                    return;
            }
        }
        //数值型
        private object _mValue;
        /// <summary>
        /// 转换后的数值
        /// </summary>
        public object CurrentValue { get { return _mValue; } set { if (_mValue != value) { _mValue = value; CurrentValueChanged(); Invalidate(); } } }

        /// <summary>
        /// 文本型
        /// </summary>
        public override string MyText { get { return _uText.Text; } set { _uText.Text = value; } }

        public bool ReadOnly { get { return _uText.ReadOnly; } set { _uText.ReadOnly = value; } }

        /// <summary>
        /// Shows the new value; then, when bound to Value with IsSyncToValue set, hands it to
        /// SetValue, copies Value.Value straight into _mValue so the CurrentValue setter does not
        /// start another round, and shows that result.
        /// </summary>
        private void CurrentValueChanged() {
            ShowMValueText();
            if (Value != null && IsSyncToValue) {
                SetValue(CurrentValue);
                _mValue = Value.Value;
                ShowMValueText();
            }
        }
        /// <summary>
        /// 显示数据转换值
        /// </summary>
        private void ShowMValueText() {
            string tempText = _mValue.ToString();
            if (IsNumberText) {
                // Offset 2 pads "0." to four characters, giving "0.00"; offset 0 gives "0".
                string format = _decimalOffset > 0 ? "0.".PadRight(_decimalOffset + 2, '0') : "0";
                //CUSTOM 处理项
                decimal floatVal = 0m;
                // Divides by GetRMultiple(_decimalOffset), the reverse of the multiplication in
                // uText_TextChanged.
                floatVal = System.Convert.ToDecimal(_mValue) / (decimal)GetRMultiple(_decimalOffset);
                // Shows every non-zero value as negative, matching the absolute value taken on
                // input.
                if (ShowInvert)
                    floatVal = (-1) * System.Math.Abs(floatVal);
                // Rounds halves away from zero before formatting, so 1.005 at offset 2 shows as
                // 1.01.
                tempText = System.Math.Round((decimal)(floatVal), _decimalOffset, System.MidpointRounding.AwayFromZero).ToString(format);
            }
            _uText.text = tempText;
        }

        /// <summary>
        /// 是否允许输入小数点
        /// </summary>
        public bool IsFloat { get { return _isFloat; } set { _isFloat = value; } }

        /// <summary>
        /// 是否允许输入负号
        /// </summary>
        public bool IsNegative { get { return _isNegative; } set { _isNegative = value; } }

        /// <summary>
        /// 最大值
        /// </summary>
        public float MaxVal { get { return _maxVal; } set { _maxVal = value; } }

        /// <summary>
        /// 最小值
        /// </summary>
        public float MinVal { get { return _minVal; } set { _minVal = value; } }

        private float _maxVal = 0f;
        private float _minVal = 0f;

        /// <summary>
        /// 文本框代理事件
        /// </summary>
        private void uText_TextChanged(object sender, System.EventArgs e) {
            // Number mode turns the text into a scaled long, while free-text mode stores the
            // string as it is.
            if (IsNumberText) {
                long tempMValue = 0;
                if (_uText.text != "") {
                    if (decimal.TryParse(_uText.text, out decimal output)) {
                        decimal scaled = output * (decimal)GetRMultiple(_decimalOffset);
                        System.Console.WriteLine($"ff=========={scaled}");
                        if (decimal.TryParse(scaled.ToString(), out _)) {
                            // Convert.ToInt64 on a decimal rounds to the nearest whole number,
                            // sending halves to the even neighbour: 2.5 becomes 2 and 3.5 becomes
                            // 4.
                            tempMValue = System.Convert.ToInt64(scaled);
                            if (ShowInvert) {
                                tempMValue = System.Math.Abs(tempMValue);
                            }
                            if (Showtype == ShowType.ShowStepAvg) {
                                // Remainders above half a step round up. With StepVlue 3, 7 has
                                // remainder 1, not above 1, and becomes 6; 8 has remainder 2 and
                                // becomes 9.
                                tempMValue = (tempMValue % StepVlue) > (StepVlue / 2) ? (tempMValue / StepVlue + 1) * StepVlue : (tempMValue / StepVlue) * StepVlue;
                            }
                            if (Value != null) {
                                // Values outside the bound range are clamped to Value.Min or
                                // Value.Max.
                                if (tempMValue < System.Convert.ToInt64(Value.Min) || tempMValue > System.Convert.ToInt64(Value.Max)) {
                                    if (tempMValue < System.Convert.ToInt64(Value.Min)) {
                                        tempMValue = System.Convert.ToInt64(Value.Min);
                                    }
                                    else {
                                        tempMValue = System.Convert.ToInt64(Value.Max);
                                    }
                                }
                            }
                        }
                    }
                    else {
                        // Text that does not parse is not stored; the box is rewritten from the
                        // previously stored value.
                        CurrentValueChanged();
                        return;
                    }
                }
                else {
                    // Empty text stores the bound Value's Min, or 0 when nothing is bound.
                    tempMValue = (Value == null) ? 0 : System.Convert.ToInt32(Value.Min);
                }
                // The setter compares object references, so a newly boxed long always counts as a
                // change and triggers redisplay and sync.
                CurrentValue = tempMValue;
            }
            else {
                CurrentValue = _uText.text;
            }
        }
        /// <summary>
        /// 文本框代理事件
        /// </summary>
        private void uText_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
            UMouseDown?.Invoke(sender, e);
        }

        /// <summary>
        /// Takes the new value from the notifying source; the CurrentValue setter then runs the
        /// display and sync path.
        /// </summary>
        protected override void Value_Changed(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            CurrentValue = (sender as INotifyValue).Value;
            _uText.Invalidate();
        }
        public HorizontalAlignment TextAlign { get => _uText.TextAlign; set => _uText.TextAlign = value; }
    }
}
