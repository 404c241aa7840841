/*
 * Provides the shared base for the simple views: a double-buffered user control that paints its
 * own background, an optional title bar with a close icon, a border and a red or blue outline for
 * the selected and current states. Mouse presses on the view, or on any child hooked by Init,
 * drive the selected and current state, which raise SelectedChanged and CurrentChanged. The same
 * presses attach the Copy/Paste context menu, whose texts are reloaded from the configured
 * language each time. CanPaste and Paste match clipboard view data against CopyViewDataList.
 * Property setters store the value and call Invalidate, and OnPaint draws from the stored state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using Ixdenex.app.Lib;
using Ixdenex.app.Service;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.gui;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;
using System.Globalization;
using System.Linq;

namespace Ixdenex.app.View.SimpleView
{
    [ToolboxItem(false)]
    public class BaseView : UserControl, ISelectedable, IPasteable, ICurrentView, IDragDrop, IPaintChildIts
    {
        #region Member

        private Rectangle _closeRec;
        private readonly bool _isOnCloseBox = false;
        private NotifyValue<string> _subTitleValue;

        /// <summary>
        /// The view's direction; SetView and ResetViewData work with the same EViewType.
        /// </summary>
        public EViewType InOrOut = EViewType.Input;
        public bool Colsebox;

        public Size ParnetPanelSize = new Size(0, 0);

        /// <summary>
        /// Static, so the one list is shared by every view.
        /// </summary>
        public static List<ContextMenuStrip> FastInput = new List<ContextMenuStrip>();
        public bool CanCopy = true;

        /// <summary>
        /// The text actually painted in the title bar: Title, plus " -" and SubTitle when a
        /// subtitle is set. DrawTitle may shorten it in place.
        /// </summary>
        private string _viewtitle = string.Empty;
        private string _title = string.Empty;
        private string _subtitle = string.Empty;
        /// <summary>
        /// Also sizes the close icon; with the default 17 the icon rectangle is 13 by 15 pixels.
        /// </summary>
        private int _titleHeight = 17;
        private bool _isShowTitle;
        private int _borderRadius;
        private readonly SolidBrush _titleBrush = new SolidBrush(Color.FromArgb(78, 95, 114)); //标题背景
        private readonly Pen _borderPen = new Pen(Color.FromArgb(24, 66, 99)); //外边框


        /// <summary>
        /// Holds the Copy and Paste items, looked up later by the names "Copy" and "Paste".
        /// </summary>
        protected ContextMenuStrip RightMenu = new ContextMenuStrip();


        #endregion // Member

        private void InitializeComponent()
        {
            SuspendLayout();

            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.FromArgb(0, 13, 26);
            Font = DevManager.GlobalFont;
            ForeColor = Color.White;
            Margin = new Padding(3, 0, 3, 0);
            Name = "BaseView";
            RightMenu.Items.Add(new UToolStripMenuItem(Properties.Resources.MouseMeun_Copy, null, Copy_Click) { Name = "Copy" });
            RightMenu.Items.Add(new UToolStripMenuItem(Properties.Resources.MouseMeun_Paste, null, Paste_Click) { Name = "Paste" });
            ResumeLayout(false);

            EnableDoubleBuffering();
            DoubleBuffered = true;
        }

        /// <summary>
        /// Walks the control tree depth first, giving each control the global font family while
        /// keeping that control's own font size.
        /// </summary>
        private void ChangeFontSize(ControlCollection parent)
        {
            foreach (Control control in parent)
            {
                control.Font = new Font(DevManager.GlobalFont.FontFamily, control.Font.Size);
                if (control.HasChildren) ChangeFontSize(control.Controls);
            }
        }

        public BaseView()
        {
            InitializeComponent();
            RightMenu.Font = DevManager.GlobalFont;
            ChangeFontSize(Controls);
            // Close icon placement: for a 200-pixel-wide view and title height 17 this gives x =
            // 186, y = 1, width 13, height 15. OnPaint recomputes it on every paint, so it follows
            // later resizes.
            _closeRec = new Rectangle(Width - _titleHeight + 3, 1, _titleHeight - 4, _titleHeight - 2);
        }

        public BaseView(EViewType inOrOut, bool closebox)
        {
            InitializeComponent();
            RightMenu.Font = DevManager.GlobalFont;
            ChangeFontSize(Controls);
            InOrOut = inOrOut;
            Colsebox = closebox;
            _closeRec = new Rectangle(Width - _titleHeight + 3, 1, _titleHeight - 4, _titleHeight - 2);
        }

        public virtual void SetView(EViewType inOrOut)
        {
            InOrOut = inOrOut;
        }

        /// <summary>
        /// 开启双缓冲
        /// </summary>
        private void EnableDoubleBuffering()
        {
            // With UserPaint and AllPaintingInWmPaint the separate background erase is skipped,
            // which is why OnPaint fills the background itself.
            SetStyle(
                  ControlStyles.UserPaint |
                  ControlStyles.AllPaintingInWmPaint |
                  ControlStyles.DoubleBuffer,
                  true);
            UpdateStyles();
        }

        public virtual void ViewDispose()
        {
        }

        #region Override

        /// <summary>
        /// Routes Text to Title, so setting Text rebuilds the painted title and repaints.
        /// </summary>
        public override string Text
        {
            get { return Title; }
            set { Title = value; }
        }

        #endregion

        #region Publicfunction

        /// <summary>
        /// 标题
        /// </summary>
        public string Title
        {
            get { return _title; }
            set
            {
                _title = value;
                // Both operands test the same empty string, so the subtitle is appended whenever
                // it is not "".
                if (_subtitle != string.Empty || _subtitle != "")
                    _viewtitle = _title + " -" + _subtitle;
                else
                    _viewtitle = _title;
                Invalidate();
            }
        }

        public string SubTitle
        {
            get { return _subtitle; }
            set
            {
                _subtitle = value;
                if (!string.IsNullOrEmpty(_subtitle))
                    _viewtitle = _title + " -" + _subtitle;
                else
                    _viewtitle = _title;
                Invalidate();
            }
        }

        /// <summary>
        /// The value must be non-null, since the handler is attached to it directly. Removing the
        /// handler before adding it keeps a single subscription when the same object is assigned
        /// again.
        /// </summary>
        public NotifyValue<string> SubTitleValue
        {
            get { return _subTitleValue; }
            set
            {
                if (_subTitleValue != null)
                    _subTitleValue.PropertyChanged -= SubTitleValue_PropertyChanged;
                _subTitleValue = value;
                SubTitleValue.PropertyChanged -= SubTitleValue_PropertyChanged;
                SubTitleValue.PropertyChanged += SubTitleValue_PropertyChanged;
                updateSub();
            }
        }

        void SubTitleValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            updateSub();
        }

        /// <summary>
        /// Copies the notified value into SubTitle, which rebuilds the title text and repaints.
        /// </summary>
        void updateSub()
        {
            SubTitle = SubTitleValue.Value;
        }

        /// <summary>
        /// 是否显示关闭按钮
        /// </summary>
        public bool IsShowColseBox
        {
            get { return Colsebox; }
            set
            {
                Colsebox = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 显示标题
        /// </summary>
        public bool IsShowTitle
        {
            get { return _isShowTitle; }
            set
            {
                _isShowTitle = value;
                Invalidate();
            }
        }


        /// <summary>
        /// 标题高度
        /// </summary>
        public int TitleHeight
        {
            get { return _titleHeight; }
            set
            {
                // Negative heights are ignored, and the old height stays.
                if (value >= 0)
                {
                    _titleHeight = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 标题背景
        /// </summary>
        public Color TitleBackColor
        {
            get { return _titleBrush.Color; }
            set
            {
                _titleBrush.Color = value;
                Invalidate();
            }
        }


        /// <summary>
        /// 外边框宽度
        /// </summary>
        public float BorderWidth
        {
            get { return _borderPen.Width; }
            set
            {
                _borderPen.Width = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 外边框颜色
        /// </summary>
        public Color BorderColor
        {
            get { return _borderPen.Color; }
            set
            {
                _borderPen.Color = value;
                Invalidate();
            }
        }

        public int BorderRadius
        {
            get { return _borderRadius; }
            set
            {
                // Negative radii are ignored; 0 draws a square-cornered border.
                if (value >= 0)
                {
                    _borderRadius = value;
                    Invalidate();
                }
            }
        }

        #endregion


        #region 功能

        //处理Click事件的InitChildMouseDown方法在所有构造函数调用前调用无法起到作用
        public virtual void Init()
        {
            // 初始化子控件鼠标点击事件委托
            InitChildMouseDown(this);
            // Init must run after all child controls exist, because InitChildMouseDown hooks only
            // the controls present when it is called. A second call adds the handler again.
            FormCommons.FitCaptions(this);
        }

        /// <summary>
        /// 初始化子控件鼠标点击事件委托
        /// </summary>
        /// <param name="control">窗体</param>
        private void InitChildMouseDown(Control control)
        {
            control.MouseDown += OnControlAndChild_MouseDown;
            if (control.Controls.Count > 0)
            {
                foreach (Control con in control.Controls)
                    InitChildMouseDown(con);
            }
        }

        /// <summary>
        /// 窗体和子窗口的鼠标点击事件委托方法
        /// </summary>
        public virtual void OnControlAndChild_MouseDown(object sender, MouseEventArgs e)
        {
            // Texts are refreshed on every press, so a language change reaches the menu without
            // rebuilding it.
            SetRightMenuText();
            if (CanSelected)
            {
                // Ctrl plus a left press on a selected view deselects it. Ctrl plus a right press
                // on a selected view leaves the selection unchanged.
                if ((Control.ModifierKeys & Keys.Control) == Keys.Control && IsSelected)
                {
                    if (e.Button == MouseButtons.Left) IsSelected = false;
                }
                else
                {
                    // A plain left press on a selected view clears and then sets the selection, so
                    // SelectedChanged fires twice with the current modifier state.
                    if (e.Button == MouseButtons.Left && IsSelected) IsSelected = false;
                    IsSelected = true;
                }

                // The menu is attached to the view even when the press came from a child.
                if (e.Button == MouseButtons.Right && CanCopy) ContextMenuStrip = RightMenu;
            }

            if (CanCurrent)
                IsCurrent = true;
        }

        #endregion 功能

        #region 多语言支持

        public virtual void ChangeLanguage()
        {
            Multilanguage.ChangeLanguage(this);
        }

        /// <summary>
        /// Picks the resource set from the configured language string; any value other than en-US,
        /// zh-CN and zh-CHT falls back to the French resources. The culture is the current thread's
        /// CurrentCulture in every case.
        /// </summary>
        public virtual void ChangeReource()
        {
            switch (Configuration.DeviceConfig.SysConfig.Language)
            {
                case "en-US":
                    g_rs_man = Langs.en.ResourceManager;
                    g_cul = Thread.CurrentThread.CurrentCulture;
                    break;
                case "zh-CN":
                    g_rs_man = Langs.chs.ResourceManager;
                    g_cul = Thread.CurrentThread.CurrentCulture;
                    break;
                case "zh-CHT":
                    g_rs_man = Langs.cht.ResourceManager;
                    g_cul = Thread.CurrentThread.CurrentCulture;
                    break;
                default:
                    g_rs_man = Langs.fr.ResourceManager;
                    g_cul = Thread.CurrentThread.CurrentCulture;
                    break;
            }
        }

        public int GroupId { get; set; }

        public ResourceManager g_rs_man;
        public CultureInfo g_cul;

        /// <summary>
        /// Must run ChangeReource first, because g_rs_man and g_cul are null until it is called.
        /// </summary>
        public void SetRightMenuText()
        {
            ChangeReource();
            if (RightMenu.Items["Copy"] != null)
                RightMenu.Items["Copy"].Text = g_rs_man.GetString("MouseMeun_Copy", g_cul);
            if (RightMenu.Items["Paste"] != null)
                RightMenu.Items["Paste"].Text = g_rs_man.GetString("MouseMeun_Paste", g_cul);
        }
        #endregion 多语言支持
        #region 区间
        /// <summary>
        /// Depth first, this calls PaintIts with the same paint arguments on every descendant that
        /// implements IPaintIts, so those controls draw onto this paint's Graphics.
        /// </summary>
        public void PaintChildIts(PaintEventArgs e, Control control)
        {
            if (control is IPaintIts)
                (control as IPaintIts).PaintIts(e);
            if (control.Controls.Count > 0)
            {
                foreach (Control con in control.Controls)
                    PaintChildIts(e, con);
            }
        }
        #endregion 区间
        #region 派生窗体绘制

        // Mono paints a see-through child (the meters) by calling this view's OnPaint; only the view's
        // own WM_PAINT is a repaint of the view, which closes its menu.
        private bool _isOwnPaint;

        protected override void WndProc(ref Message m)
        {
            // The flag is true only while the base class handles a WM_PAINT for this view, and is
            // cleared right after.
            _isOwnPaint = m.Msg == 0x000F;
            base.WndProc(ref m);
            _isOwnPaint = false;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (_isOwnPaint) RightMenu.Hide();
            // Recomputed on every paint so the close icon follows the current width.
            _closeRec = new Rectangle(Width - _titleHeight + 3, 1, _titleHeight - 4, _titleHeight - 2);

            // 绘制背景
            using (var brush = new SolidBrush(BackColor))
                e.Graphics.FillRectangle(brush, new Rectangle(0, 0, Width, Height));

            // 绘制标题、边框
            DrawTitle(e.Graphics);
            DrawBorder(e.Graphics);
            // Drawn last so the selection outline sits on top of the title and border.
            DrawSelectedStatus(e.Graphics);
        }

        // 绘制标题
        private void DrawTitle(Graphics g)
        {
            if (_isShowTitle)
            {
                var rect = new Rectangle(new Point(0, 0), new Size(Width, _titleHeight));
                g.FillRectangle(_titleBrush, rect);

                var sf = new StringFormat
                {
                    LineAlignment = StringAlignment.Center,
                    Alignment = StringAlignment.Center
                };

                SizeF sizesf = g.MeasureString(_viewtitle, Font);
                SizeF size = g.MeasureString("...", Font);

                // Leaves 40 pixels of the width free; a 200-pixel view allows 160 pixels of title
                // text.
                int tempWidth = Width - 40;
                if (sizesf.Width > tempWidth)
                {
                    // Walks back from the full length until the text plus "..." fits, then keeps
                    // the first i characters and the ellipsis. The result is stored back in
                    // _viewtitle, so only setting Title or SubTitle restores the full text.
                    for (int i = _viewtitle.Length; i > 0; i--)
                    {
                        int measureWidth = (int)Math.Ceiling(g.MeasureString(_viewtitle.Remove(i - 1) + "...", Font).Width);
                        if (measureWidth <= tempWidth)
                        {
                            _viewtitle = _viewtitle.Substring(0, i) + "...";
                            break;
                        }
                    }
                }
                g.DrawString(_viewtitle, Font, new SolidBrush(ForeColor), new Rectangle(new Point(0, 1), new Size(Width, _titleHeight)), sf);

                if (Colsebox)
                {
                    if (_isOnCloseBox)
                        g.DrawImage(Properties.Resources.close_hot, _closeRec);
                    else
                        g.DrawImage(Properties.Resources.newclose, _closeRec);
                }
            }
        }

        // 绘制边框
        private void DrawBorder(Graphics g)
        {
            // A border width of 0 turns the border off.
            if (_borderPen.Width > 0f)
            {
                using (var path = GetRect())
                    g.DrawPath(_borderPen, path);
            }
        }

        // 绘制当前窗口状态
        private void DrawSelectedStatus(Graphics g)
        {
            // Selected and current together draw two 1-pixel rectangles, red outside and blue one
            // pixel inside.
            if (_isSelected && IsShowCurrent && IsCurrent)
            {
                var borderPen = new Pen(Color.Red);

                var outRect = new Rectangle(new Point(0, 0), new Size(Width - 1, Height - 1));
                var inRect = new Rectangle(new Point(1, 1), new Size(Width - 3, Height - 3));

                g.DrawRectangle(borderPen, outRect);
                borderPen.Color = Color.Blue;
                g.DrawRectangle(borderPen, inRect);
                borderPen.Dispose();
            }
            else if (_isSelected || IsShowCurrent && IsCurrent)
            {
                var borderWidth = 1;
                var borderColor = _isSelected ? Color.Red : Color.Blue;
                var borderPen = new Pen(borderColor, (float)borderWidth);
                // With a width of 1 the offset is 1 / 2 = 0 in integer math, so the rectangle
                // spans from 0 to Width - 1.
                var rect = new Rectangle(new Point(borderWidth / 2, borderWidth / 2), new Size(Width - borderWidth, Height - borderWidth));
                g.DrawRectangle(borderPen, rect);
                borderPen.Dispose();
            }
        }

        // 获取矩形Path
        private GraphicsPath GetRect()
        {
            // Shrinks the path by the pen width, truncated to an integer: a width of 1.5 trims 1
            // pixel so the stroke stays inside the control.
            var rect = new Rectangle(new Point(), new Size(Width - (int)_borderPen.Width, Height - (int)_borderPen.Width));
            var path = new GraphicsPath();
            if (_borderRadius > 0)
                path = DrawHelper.GetRoundedRectPath(rect, _borderRadius);
            else
                path.AddRectangle(rect);
            return path;
        }

        #endregion
        #region 实现ISelectedable接口
        /// <summary>
        /// 是否可选中
        /// </summary>
        public bool CanSelected { get; set; }

        /// <summary>
        /// 选中
        /// </summary>
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                // Ignored when CanSelected is false. The event reports an append when Ctrl or
                // Shift is held at the moment of the change.
                if (value != _isSelected && CanSelected)
                {
                    _isSelected = value;
                    Invalidate();
                    if (SelectedChanged != null)
                    {
                        var isAppend = ((Control.ModifierKeys & Keys.Control) == Keys.Control || (Control.ModifierKeys & Keys.Shift) == Keys.Shift);
                        SelectedChanged(this, new SelectedChangedEventArgs(isAppend));
                    }

                }
            }
        }
        private bool _isSelected;


        /// <summary>
        /// 选中状态变化
        /// </summary>
        public event SelectedChangedEventHandler SelectedChanged;

        #endregion

        #region 实现IPasteable接口

        public virtual IViewData ViewData { get; set; }

        protected void ResetViewData(EViewType inOrOut)
        {
            if (ViewData != null)
                ViewData.Reset(inOrOut);
        }

        /// <summary>
        /// By default a one-item list holding ViewData; derived views can return several items.
        /// </summary>
        public virtual List<IViewData> CopyViewDataList
        {
            get { return new List<IViewData> { ViewData }; }
        }

        /// <summary>
        /// Needs a non-empty clipboard with at least as many items as CopyViewDataList. Through the
        /// nested scans, it returns true as soon as any non-null clipboard item accepts any target
        /// item, and false otherwise. Example: two clipboard items against one target succeed if
        /// either fits.
        /// </summary>
        public bool CanPaste(List<IViewData> clipboardDataList)
        {
            if (clipboardDataList.Count > 0 && CopyViewDataList.Count > 0)
            {
                if (clipboardDataList.Count >= CopyViewDataList.Count)
                {
                    for (int i = 0; i < CopyViewDataList.Count; i++)
                    {
                        for (int j = 0; j < clipboardDataList.Count; j++)
                            if (clipboardDataList[j] != null && clipboardDataList[j].CanPaste(CopyViewDataList[i])) return true;
                            else
                            {
                                for (int m = 0; m < clipboardDataList.Count; m++)
                                {
                                    for (int n = 0; n < CopyViewDataList.Count; n++)
                                        if (clipboardDataList[m] != null && clipboardDataList[m].CanPaste(CopyViewDataList[n])) return true;
                                }
                            }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// For each target i and clipboard item j, a matching pair pastes directly. A pair that
        /// does not match starts a scan of all pairs that pastes every match, so one target can
        /// receive several Paste calls within one call.
        /// </summary>
        public void Paste(List<IViewData> clipboardDataList)
        {
            if (clipboardDataList.Count > 0 && CopyViewDataList.Count > 0)
            {
                if (clipboardDataList.Count >= CopyViewDataList.Count)
                {
                    for (int i = 0; i < CopyViewDataList.Count; i++)
                    {
                        for (int j = 0; j < clipboardDataList.Count; j++)
                            if (clipboardDataList[j] != null && clipboardDataList[j].CanPaste(CopyViewDataList[i])) CopyViewDataList[i].Paste(clipboardDataList[j]);
                            else
                            {
                                for (int m = 0; m < clipboardDataList.Count; m++)
                                {
                                    for (int n = 0; n < CopyViewDataList.Count; n++)
                                        if (clipboardDataList[m] != null && clipboardDataList[m].CanPaste(CopyViewDataList[n])) CopyViewDataList[n].Paste(clipboardDataList[m]);
                                }
                            }
                    }
                }
            }
        }

        #endregion
        #region 实现ICurrentView接口
        /// <summary>
        /// 是否显示选择框，当前框
        /// </summary>
        public bool IsShowCurrent
        {
            get { return _isShowCurrent; }
            set
            {
                // Repaints only when the value actually changes; it defaults to true.
                if (_isShowCurrent != value)
                {
                    _isShowCurrent = value;
                    Invalidate();
                }
            }
        }
        bool _isShowCurrent = true;

        /// <summary>
        /// 具有当前状态的属性
        /// </summary>
        public bool CanCurrent { get; set; }

        /// <summary>
        /// 是否当前窗体
        /// </summary>
        public bool IsCurrent
        {
            get { return _isCurrent; }
            set
            {
                // Ignored when CanCurrent is false; CurrentChanged fires only on a real change.
                if (_isCurrent != value && CanCurrent)
                {
                    _isCurrent = value;
                    Invalidate();
                    if (CurrentChanged != null)
                        CurrentChanged(this, EventArgs.Empty);
                }
            }
        }
        bool _isCurrent;

        /// <summary>
        /// 当前／非当前状态发生改变事件
        /// </summary>
        public event EventHandler CurrentChanged;

        #endregion
        #region 拖动功能接口
        public event MouseEventHandler PanelMouseDown;

        public event DragEventHandler PanelDragEnter;

        public event DragEventHandler PanelDragDrop;

        /// <summary>
        /// These re-raise the event with this view as sender instead of the original sender.
        /// </summary>
        private void OnPanelMouseDown(object sender, MouseEventArgs e)
        {
            if (PanelMouseDown != null)
                PanelMouseDown(this, e);
        }

        private void OnPanelDragEnter(object sender, DragEventArgs e)
        {
            if (PanelDragEnter != null)
                PanelDragEnter(this, e);
        }

        private void OnPanelDragDrop(object sender, DragEventArgs e)
        {
            if (PanelDragDrop != null)
                PanelDragDrop(this, e);
        }
        #endregion 拖动功能接口
        #region 实现IDragDrop接口
        /// <summary>
        /// 是否允许拖动
        /// </summary>
        public bool IsAllowDrop { get { return _isAllowDrop; } set { if (_isAllowDrop != value) { _isAllowDrop = value; AllowDrop = value; } } }
        bool _isAllowDrop;
        public string ViewDataString { get; set; }

        #endregion
        #region 复制、粘贴
        /// <summary>
        /// Static and ignoring the sender, so the work is done through ClipboardOperate rather than
        /// through this view instance.
        /// </summary>
        private static void Copy_Click(object sender, EventArgs e)
        {
            ClipboardOperate.Copy();
        }


        private static void Paste_Click(object sender, EventArgs e)
        {
            ClipboardOperate.Paste();
        }
        #endregion
    }

}
