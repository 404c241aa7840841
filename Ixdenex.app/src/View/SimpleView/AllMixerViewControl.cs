/*
 * Draws an input-by-output mixing grid of up to 19 by 19 cells from a MatrixViewData model. A
 * click on a cell flips that crosspoint, and a click on an output label opens per-input gain track
 * bars and text boxes for that row. Assigning ViewData detaches the model's change handlers, lays
 * out labels and cells in UpdateData, then reattaches the handlers and pushes current values into
 * the cells. UpdateMixerStatus works out from the ExtMixer and MixMatrixValues flags which
 * crosspoints are locked; it saves and clears a point's value when it becomes locked and restores
 * it when it unlocks. Painting is custom (OnPaint into DrawMixerButton), and the row and column
 * under the cursor are drawn translucent. Init must run before a model is assigned, because the
 * setter and UpdateData index the labels, track bars and text boxes that Init creates.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.app.Properties;
using Ixdenex.bas;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.gui;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;
using Timer = System.Windows.Forms.Timer;
using Ixdenex.app.Configuration;
using Ixdenex.app.Service;
using Ixdenex.app.Lib;

#endregion

namespace Ixdenex.app.View.SimpleView
{
    public partial class AllMixerViewControl : BaseView
    {
        /// <summary>
        /// Static, so every instance of the view shares it; it is passed with CurMatrixParm
        /// whenever view data is fetched or refreshed.
        /// </summary>
        public static List<int> CurViList = new List<int>();

        /// <summary>
        /// Static and shared by every instance; the ViewData setter writes the total channel counts
        /// into it and the two selector handlers write CurInIndex and CurOutIndex before data is
        /// reloaded with it.
        /// </summary>
        public static MatrixParm CurMatrixParm;

        #region 虚拟按钮类

        /// <summary>
        /// Per-crosspoint lock state for the 34 by 34 grid that InitData builds and
        /// UpdateMixerStatus fills in; it survives across recomputations so that a change in lock
        /// state can be detected.
        /// </summary>
        public class VirtualButton
        {
            /// <summary>
            /// Starts true, so the first recomputation that finds a point locked counts as a change
            /// and saves and clears the point's value, unless a selector-change flag is raised.
            /// </summary>
            public bool Enabled = true;
            public bool LastEnabled = false;
            /// <summary>
            /// Matrix value stored when the point became locked; UpdateMixerStatus writes it back
            /// when the point unlocks.
            /// </summary>
            public bool SaveValue = false;

            public bool Value;
            public List<Color> UnEnabledColors = new List<Color>();
        }

        #endregion

        #region 矩阵按钮类

        /// <summary>
        /// One cell or one title of the grid. MixRect is its position in client coordinates,
        /// InIndex and OutIndex let a click find its way back to MixerValues, and Content is the
        /// text drawn centred in it.
        /// </summary>
        public class MixerButton
        {
            private bool _isChecked;
            public string Content;
            public int InIndex;
            public bool IsEnabled = true;
            public Rectangle MixRect;
            public int OutIndex;
            /// <summary>
            /// Stripe colours shown while IsEnabled is false; when this is null or empty the cell
            /// is filled dark grey instead.
            /// </summary>
            public List<Color> UnEnabledColors { get; set; }
            public bool Visible = true;

            /// <summary>
            /// The setter compares before it assigns, so redundant writes are skipped; it raises no
            /// notification, and any repaint is left to the caller.
            /// </summary>
            public bool IsChecked
            {
                get { return _isChecked; }
                set
                {
                    if (_isChecked != value)
                        _isChecked = value;
                }
            }
        }

        #endregion MixerButton

        /// <summary>
        /// 矩阵值标题列表
        /// </summary>
        private readonly List<MixerButton> _listInTitle = new List<MixerButton>();

        /// <summary>
        /// 矩阵数据按钮
        /// </summary>
        private readonly List<List<MixerButton>> _listMixerButtons = new List<List<MixerButton>>();

        /// <summary>
        /// 矩阵值标题列表
        /// </summary>
        private readonly List<MixerButton> _listOutTitle = new List<MixerButton>();

        /// <summary>
        /// 矩阵模拟按钮
        /// </summary>
        private readonly List<List<VirtualButton>> _listVirtualButtons = new List<List<VirtualButton>>();

        /// 字体类型

        private readonly Font _formattedText = DevManager.GlobalFont;

        /// <summary>
        /// 输入通道数
        /// </summary>
        private readonly uint _inNum = 19;

        /// <summary>
        /// 输出通道数
        /// </summary>
        private readonly uint _outNum = 19;

        /// <summary>
        /// Channel counts read from the model on each ViewData assignment; the layout loops below
        /// run over the fixed 19 of _inNum and _outNum, not over these.
        /// </summary>
        private int _mixInNum = 19;
        private int _mixOutNum = 19;
        /// <summary>
        /// Layout constants in pixels. A grid row is _hdistance high with a one-pixel gap, so the
        /// row pitch is 17.
        /// </summary>
        private int _btnHight = 16; //按钮高度

        /// <summary>
        /// Row height of a cell; UpdateData and InitData add a one-pixel gap to it (tempVWidth).
        /// </summary>
        private int _hdistance = 16; //高间距
        private int _btnWidth = 45; //按钮宽度

        /// <summary>
        /// Column width of a cell; the column pitch is this plus one, i.e. 46, and it also sets the
        /// control width (inputs times 45 plus 250).
        /// </summary>
        private int _wdistance = 45; //宽间距
        /// <summary>
        /// Width of the output labels and of the reset label; LblOut_Changed widens the output
        /// labels past it only when a text measures wider.
        /// </summary>
        private int _lblWidth = 80; //label宽度
        /// <summary>
        /// Height of each gain track bar; the matching text box is placed directly below it, or
        /// directly on the row when there is no room.
        /// </summary>
        private int _lvHeight = 138; //trackbar按钮高度

        /// <summary>
        /// Grid origin. UpdateData sets _startX to 90 in the wide layout, and _startY is recomputed
        /// each layout to centre the visible rows vertically.
        /// </summary>
        private int _startX = 60;
        private int _startY = 20;

        /// <summary>
        /// Row indices into the first dimension of MixMatrixValues for the four control rows that
        /// UpdateMixerStatus reads; each ViewData assignment overwrites these defaults from the
        /// model.
        /// </summary>
        private int aecIndex = 18;
        private int afcIndex = 16;
        private int amIndex = 19;
        private int ansIndex = 17;
        /// <summary>
        /// Raised by ChangeIndex while it resets the selectors, so that InSelChanged returns before
        /// reloading data.
        /// </summary>
        private bool isign = false;

        #region 初始化函数

        /// <summary>
        /// InitializeComponent has to come first, because RegistEvent subscribes to _inSel and
        /// _outSel and InitData reads their SelectedIndex; InitData builds the cell lists that
        /// UpdateData later repositions.
        /// </summary>
        public AllMixerViewControl()
            : base(EViewType.VT_AllChannel, true)
        {
            InitializeComponent();
            RegistEvent();
            InitData();
        }

        #endregion

        /// <summary>
        /// 主矩阵数据
        /// </summary>
        public override IViewData ViewData
        {
            get { return _allMixerData; }
            set
            {
                // With `as`, a model of any other type leaves the field null.
                _allMixerData = value as MatrixViewData;
                // The counts and control-row indices are read before the null check below and are
                // read again after UpdateData.
                _mixInNum = _allMixerData.InputNum.Value;
                _mixOutNum = _allMixerData.OutputNum.Value;
                afcIndex = _allMixerData.AfcIndex.Value;
                ansIndex = _allMixerData.AnsIndex.Value;
                aecIndex = _allMixerData.AecIndex.Value;
                amIndex = _allMixerData.AmIndex.Value;
                // The field already holds the new model here, so these removals act on the new
                // model's values; handlers are therefore never attached twice when the same model
                // is assigned again.
                if (_allMixerData != null)
                {
                    for (int i = 0; i < _inNum; i++)
                    {
                        for (int k = 0; k < _outNum; k++)
                        {
                            _allMixerData.MixerValues[i][k].PropertyChanged -= MixerValues_Changed;
                            _allMixerData.Gain[i][k].PropertyChanged -= GainValue_Changed;
                        }
                    }
                    for (int i = 0; i < _inNum; i++)
                        _allMixerData.InputChanName[i].PropertyChanged -= InputNameChanged;
                    for (int i = 0; i < _outNum; i++)
                        _allMixerData.OutputChanName[i].PropertyChanged -= OutputNameChanged;
                }
                // Detaches status recomputation from the four control rows starting at afcIndex,
                // skipping null entries; with the field defaults 16 to 19 these are exactly the
                // afc, ans, aec and am rows.
                for (int i = 0; i < 4; i++)
                {
                    for (int j = 0; j < _outNum; j++)
                        if (_allMixerData.MixMatrixValues[afcIndex + i, j] != null)
                            _allMixerData.MixMatrixValues[afcIndex + i, j].PropertyChanged -= Mixer_PropertyChanged;
                }


                // Relays out labels, track bars and cells for the new model and recomputes lock
                // state before the handlers below are attached.
                UpdateData();

                if (_allMixerData != null)
                {
                    #region 多路复用

                    // Publishes the model's totals into the shared parameter object used by later
                    // reloads.
                    CurMatrixParm.TotalOutnum = _allMixerData.OutputNum.Value;
                    CurMatrixParm.TotalInNum = _allMixerData.InputNum.Value;
                    afcIndex = _allMixerData.AfcIndex.Value;
                    ansIndex = _allMixerData.AnsIndex.Value;
                    aecIndex = _allMixerData.AecIndex.Value;
                    amIndex = _allMixerData.AmIndex.Value;

                    //在页面初始化后才对控件赋值
                    for (int i = 0; i < _inNum; i++)
                    {
                        for (int j = 0; j < _outNum; j++)
                        {
                            // Each handler is attached and then called once with null arguments,
                            // so every cell shows the model's current check state and gain text
                            // straight away.
                            _allMixerData.MixerValues[i][j].PropertyChanged += MixerValues_Changed;
                            MixerValues_Changed(_allMixerData.MixerValues[i][j], null);
                            _allMixerData.Gain[i][j].PropertyChanged += GainValue_Changed;
                            GainValue_Changed(_allMixerData.Gain[i][j], null);
                        }
                    }
                    for (int i = 0; i < _inNum; i++)
                    {
                        // Binding the label to the model's name object lets LblIn_Changed find the
                        // label later by reference equality with the sender.
                        _lblIn[i].Value = _allMixerData.InputChanName[i];
                        _allMixerData.InputChanName[i].PropertyChanged += InputNameChanged;
                    }
                    for (int i = 0; i < _outNum; i++)
                    {
                        _lblOut[i].Value = _allMixerData.OutputChanName[i];
                        _allMixerData.OutputChanName[i].PropertyChanged += OutputNameChanged;
                    }

                    // Runs over _outNum but indexes both label lists, since both counts are 19.
                    // Label-driven resizing is hooked only when IsChangeMixerSize is set, and it
                    // is removed first so that a repeated assignment adds one handler, not two.
                    for (int i = 0; i < _outNum; i++)
                        if (DeviceConfig.SysConfig.IsChangeMixerSize)
                        {
                            (_lblIn[i].Value as INotifyPropertyChanged).PropertyChanged -= LblIn_Changed;
                            (_lblOut[i].Value as INotifyPropertyChanged).PropertyChanged -= LblOut_Changed;
                            (_lblIn[i].Value as INotifyPropertyChanged).PropertyChanged += LblIn_Changed;
                            (_lblOut[i].Value as INotifyPropertyChanged).PropertyChanged += LblOut_Changed;
                        }


                    // Any change to a bypass or per-input flag triggers a full lock recomputation;
                    // null entries are skipped.
                    foreach (NotifyValue<bool> val in _allMixerData.ExtBypass)
                        if (val != null)
                        {
                            val.PropertyChanged -= Ext_PropertyChanged;
                            val.PropertyChanged += Ext_PropertyChanged;
                        }
                    foreach (NotifyValue<bool>[] vals in _allMixerData.ExtMixer)
                    {
                        foreach (NotifyValue<bool> val in vals)
                            if (val != null)
                            {
                                val.PropertyChanged -= Ext_PropertyChanged;
                                val.PropertyChanged += Ext_PropertyChanged;
                            }
                    }

                    // Reattaches the recomputation to the four control rows, here over every
                    // column of MixMatrixValues (GetLength(1)).
                    for (int i = 0; i < 4; i++)
                    {
                        for (int j = 0; j < _allMixerData.MixMatrixValues.GetLength(1); j++)
                            if (_allMixerData.MixMatrixValues[afcIndex + i, j] != null)
                                _allMixerData.MixMatrixValues[afcIndex + i, j].PropertyChanged += Mixer_PropertyChanged;
                    }

                    #endregion
                }
                // Repaints, since the cells are drawn in OnPaint and not by child controls.
                Invalidate();

                // Writes the first cell's value to the console as a trace on each assignment.
                Console.WriteLine(string.Format("inva......................{0}",_allMixerData.MixerValues[0][0].Value));
            }
        }


        /// <summary>
        /// Resizes all output labels together. It finds the label whose bound value is the sender,
        /// measures the widest text among all output labels, and widens everything to that if it
        /// exceeds _lblWidth. Otherwise it resets to _lblWidth unless the measured width happens to
        /// equal _btnWidth. Example: widest text 95 px against 80 gives UpdateUibyOutText(col, 95);
        /// widest 60 px gives a reset to 80, which moves nothing when the labels are already 80
        /// wide.
        /// </summary>
        void LblOut_Changed(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            NotifyValue<string> mystring = sender as NotifyValue<string>;
            int i = _lblOut.FindIndex(d => (NotifyValue<string>)d.Value == mystring);
            MyLabel lab = null;
            if (i >= 0)
                lab = _lblOut[i];
            if (lab != null)
            {
                // Tag holds the label's index, set in Init.
                int startCol = (int)(lab.Tag);

                //获取按钮宽度
                Size size = TextRenderer.MeasureText(lab.MyText, lab.Font);

                int width = size.Width;
                //获取最宽的列
                for (int j = 0; j < _lblOut.Count; j++)
                {
                    Size size2 = TextRenderer.MeasureText(_lblOut[j].MyText, lab.Font);
                    if (size2.Width > width)
                        width = size2.Width;
                }
                if (width > _lblWidth)
                {
                    UpdateUibyOutText(startCol, width);
                }
                else
                {
                    if (width != _btnWidth)
                        UpdateUibyOutText(startCol, _lblWidth);
                }
            }
        }

        /// <summary>
        /// addwidth is measured against the startCol label. Because every output label gets the
        /// same new width, the whole grid to the right shifts by that one amount. Example: labels
        /// at 80 widened to 95 give addwidth 15, so every input label and every cell moves 15 px
        /// right and the control and its parent grow by 15 px.
        /// </summary>
        void UpdateUibyOutText(int startCol, int width)
        {
            int addwidth = width - _lblOut[startCol].Width;
            for (int j = 0; j < _outNum; j++)
            {
                _lblOut[j].Width = width;
            }
            lbl_reset.Width = width;
            for (int j = 0; j < _inNum; j++)
            {
                _lblIn[j].Left += addwidth;
            }

            // The cell lists are input-major, so [j][i] is input j, output i.
            for (int i = 0; i < _outNum; i++)
            {
                for (int j = 0; j < _inNum; j++)
                {
                    _listMixerButtons[j][i].MixRect = new Rectangle(_listMixerButtons[j][i].MixRect.X + addwidth, _listMixerButtons[j][i].MixRect.Y, _listMixerButtons[j][i].MixRect.Width, _listMixerButtons[j][i].MixRect.Height);
                }
            }
            // Kept so that the next UpdateData includes the extra width in the hover area
            // disPlayRec.
            addWidth = addwidth;
            Width += addwidth;
            disPlayRec = new Rectangle(disPlayRec.X, disPlayRec.Y, disPlayRec.Width + addwidth, disPlayRec.Height);
            if (Parent != null)
            {
                Parent.Width = Width;
                Invalidate();
            }

        }

        /// <summary>
        /// Resizes one input column to fit its label. A text wider than _btnWidth widens the column
        /// to the measured width; a narrower text shrinks the column back to _btnWidth only if it
        /// is not already that width.
        /// </summary>
        void LblIn_Changed(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            NotifyValue<string> mystring = sender as NotifyValue<string>;
            int i = _lblIn.FindIndex(d => (NotifyValue<string>)d.Value == mystring);
            MyLabel lab = null;
            if (i >= 0)
                lab = _lblIn[i];
            if (lab != null)
            {
                int startCol = (int)(lab.Tag);

                //获取按钮宽度
                Size size = TextRenderer.MeasureText(lab.MyText, lab.Font);
                if (size.Width > _btnWidth)
                {
                    UpdateUibyText(startCol, size.Width);
                }
                else
                {
                    if (lab.Width != _btnWidth)
                        UpdateUibyText(startCol, _btnWidth);
                }
            }
        }

        /// <summary>
        /// Widens input column startCol and pushes later columns right. Example: column 2 going
        /// from 45 to 70 gives addwidth 25, so cells [2][*] become 70 wide and the labels and cells
        /// of columns 3 to 18 move 25 px right. The track bar and text box for that input are also
        /// set to the new width, and the control and its parent grow by the same amount.
        /// </summary>
        void UpdateUibyText(int startCol, int width)
        {
            int addwidth = width - _lblIn[startCol].Width;
            _lblIn[startCol].Width = width;


            for (int i = startCol + 1; i < _inNum; i++)
            {
                _lblIn[i].Left += addwidth;
            }

            for (int i = 0; i < _outNum; i++)
            {
                // tempWidth is worked out per row from that row's cell, so every row of the later
                // columns shifts by its own difference.
                int tempWidth = width - _listMixerButtons[startCol][i].MixRect.Width;
                _listMixerButtons[startCol][i].MixRect.Width = width;
                _levelTrackBars[startCol].Width = width;
                _myTextBoxs[startCol].Width = width;
                for (int j = startCol + 1; j < _outNum; j++)
                {
                    _listMixerButtons[j][i].MixRect = new Rectangle(_listMixerButtons[j][i].MixRect.X + tempWidth, _listMixerButtons[j][i].MixRect.Y, _listMixerButtons[j][i].MixRect.Width, _listMixerButtons[j][i].MixRect.Height);
                }
            }

            // Stored for the hover-area width the next time UpdateData runs.
            addWidth = addwidth;
            Width += addwidth;
            disPlayRec = new Rectangle(disPlayRec.X, disPlayRec.Y, disPlayRec.Width + addwidth, disPlayRec.Height);
            if (Parent != null)
            {
                Parent.Width = Width;
                Invalidate();
            }

        }




        /// <summary>
        /// Raises the input-change flag, so UpdateMixerStatus stops saving and restoring locked
        /// points until DevManager_TopoAnalysised clears it.
        /// </summary>
        void PresetManager_TopoDownLoaded(object sender, NetEventArgs e)
        {
            _isInSelChange = true;
        }

        /// <summary>
        /// Reloads every visible text from the resource manager for the current culture. Rows and
        /// columns 16 to 18 get fixed titles only when both label lists have more than 18 entries.
        /// The selectors' items 0 and 1 are renamed and each selector is invalidated. The base
        /// class runs after the local texts are set, and font sizes are then adjusted across all
        /// child controls.
        /// </summary>
        public override void ChangeLanguage()
        {
            base.ChangeReource();
            SuspendLayout();
            if (_lblOut != null && _lblIn != null)
                if ((_lblOut.Count > 18) && (_lblIn.Count > 18))
                {
                    _lblOut[16].MyText = g_rs_man.GetString("RECTitle", g_cul);
                    _lblOut[17].MyText = g_rs_man.GetString("RECTitle", g_cul);
                    _lblOut[18].MyText = g_rs_man.GetString("TEL_Title", g_cul);
                    _lblIn[16].MyText = g_rs_man.GetString("PLAYTitle", g_cul);
                    _lblIn[17].MyText = g_rs_man.GetString("PLAYTitle", g_cul);
                    _lblIn[18].MyText = g_rs_man.GetString("TEL_Title", g_cul);
                }
            Title = g_rs_man.GetString("AllMixerView_Text", g_cul);
            _inSel.Items[0].Text = g_rs_man.GetString("Analog_Text", g_cul);
            _inSel.Items[1].Text = g_rs_man.GetString("Dante_Text", g_cul);
            _inSel.Invalidate();
            _outSel.Items[0].Text = g_rs_man.GetString("Analog_Text", g_cul);
            _outSel.Items[1].Text = g_rs_man.GetString("Dante_Text", g_cul);
            labelOutput.Text = g_rs_man.GetString("MainView_Output", g_cul);
            labelInput.Text = g_rs_man.GetString("MainView_Input", g_cul);
            _outSel.Invalidate();
            if (lbl_reset != null)
                lbl_reset.Text = g_rs_man.GetString("AllMixerView_Clear", g_cul);
            base.ChangeLanguage();
            FormCommons.ChangeFontSize(Controls);
            Invalidate();
        }

        /// <summary>
        /// Binds each input's track bar and text box to Gain[input][outIndex], so that editing them
        /// changes that output row's gains; it does nothing until a model is assigned.
        /// </summary>
        private void UpdateGain(int outIndex)
        {
            if (_allMixerData != null)
            {
                for (int i = 0; i < _levelTrackBars.Length; i++)
                {
                    _levelTrackBars[i].Value = _allMixerData.Gain[i][outIndex];
                    _myTextBoxs[i].Value = _allMixerData.Gain[i][outIndex];
                }
            }
        }

        /// <summary>
        /// Any change in a control row of MixMatrixValues recomputes the lock state of the whole
        /// grid and repaints it.
        /// </summary>
        private void Mixer_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateMixerStatus();
        }

        void Ext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateMixerStatus();
        }

        /// <summary>
        /// A renamed output triggers a full lock recomputation and repaint; output titles are not
        /// touched here.
        /// </summary>
        void OutputNameChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateMixerStatus();
        }

        /// <summary>
        /// Finds the sender by reference in InputName and copies its text into the matching title;
        /// when the sender is not in that array the index is -1 and nothing changes.
        /// </summary>
        void InputNameChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_allMixerData != null)
            {
                int index = Array.IndexOf(_allMixerData.InputName, sender);
                if (index >= 0)
                {
                    _listInTitle[index].Content = _allMixerData.InputName[index].Value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        public override void Init()
        {
            base.Init();

            _lblIn = new List<MyLabel>();

            _levelTrackBars = new LevelTrackBar[_inNum];
            _myTextBoxs = new MyTextBox[_inNum];
            for (int i = 0; i < _inNum; ++i)
            {
                _levelTrackBars[i] = new LevelTrackBar();
                _levelTrackBars[i].Visible = false;
                _levelTrackBars[i].ButtonImage = Resources.Track_VerticalBtn;
                _levelTrackBars[i].Size = new Size(_btnWidth, _lvHeight);
                _levelTrackBars[i].BackColor = BackColor;
                Controls.Add(_levelTrackBars[i]);
                _levelTrackBars[i].BringToFront();

                _myTextBoxs[i] = new MyTextBox();
                _myTextBoxs[i].DecimalOffset = 2;
                _myTextBoxs[i].MaxLength = 4;
                _myTextBoxs[i].Visible = false;
                _myTextBoxs[i].Size = new Size(_btnWidth, _btnHight);
                _myTextBoxs[i].BackColor = Color.Black;
                Controls.Add(_myTextBoxs[i]);
                _myTextBoxs[i].BringToFront();

                MyLabel lbl = new MyLabel
                {
                    Value = new NotifyValue<string>(),
                    ForeColor = Color.White,
                    BackColor = Color.Gray,
                    labelDis = { Tag = i },
                    Padding = new Padding(0),
                    Size = new Size(_btnWidth, _btnHight),
                    Tag = i,
                    Font = _formattedText
                };
                if (i >= 16) lbl.BackColor = Color.FromArgb(77, 156, 228);
                _lblIn.Add(lbl);
                Controls.Add(lbl);
            }

            _lblOut = new List<MyLabel>();
            for (int i = 0; i < _outNum; ++i)
            {
                MyLabel lab = new MyLabel
                {
                    Size = new Size(_lblWidth, _btnHight),
                    BackColor = Color.Gray,
                    ForeColor = Color.White,
                    Value = new NotifyValue<string>(),
                    Font = _formattedText,
                    Tag = i,
                    labelDis = { Tag = i }
                };
                lab.labelDis.MouseDown += Lbl_MouseDown;
                lab.labelDis.MouseEnter += Lbl_MouseEnter;
                lab.labelDis.MouseLeave += lbl_MouseLeave;
                _lblOut.Add(lab);
                Controls.Add(lab);
                if (i >= 16) lab.BackColor = Color.FromArgb(77, 156, 228);
            }

            lbl_reset = new Label
            {

                Size = new Size(_lblWidth, _btnHight),
                BackColor = Color.Gray,
                ForeColor = Color.White,
                TextAlign = ContentAlignment.MiddleCenter,
                Text = "Reset"
            };
            lbl_reset.Click += NormalButton_ResetAll_Click;
            lbl_reset.Visible = true;
            Controls.Add(lbl_reset);
            // Loads the model last, because the ViewData setter and UpdateData write into the
            // labels, track bars and text boxes created above.
            if (_allMixerData == null) ViewData = ViewDataService.GetViewData(typeof(MatrixViewData), CurMatrixParm, CurViList);
        }

        /// <summary>
        /// Sets every entry of MixMatrixValues, across both dimensions, to false and repaints;
        /// MixerValues is left unchanged.
        /// </summary>
        private void NormalButton_ResetAll_Click(object sender, EventArgs e)
        {
            if (_allMixerData != null)
            {
                for (int i = 0; i < _allMixerData.MixMatrixValues.GetLength(0); ++i)
                {
                    for (int j = 0; j < _allMixerData.MixMatrixValues.GetLength(1); ++j)
                    {
                        _allMixerData.MixMatrixValues[i, j].Value = false;
                    }
                }
            }
            Invalidate();
        }

        /// <summary>
        /// The sender is the inner labelDis of an output label, so the cursor change applies to it.
        /// </summary>
        private void lbl_MouseLeave(object sender, EventArgs e)
        {

            (sender as Label).Cursor = Cursors.Default;
        }
        private void Lbl_MouseEnter(object sender, EventArgs e)
        {
            (sender as Label).Cursor = Cursors.Hand;

        }

        /// <summary>
        /// Opens or closes the gain panel for the clicked output row. The clicked labelDis is
        /// matched to its row through its Parent; with no match the index stays at _lblOut.Count.
        /// The gain controls are bound to that row, and the vertical position is then worked out.
        /// </summary>
        private void Lbl_MouseDown(object sender, MouseEventArgs e)
        {
            //获取点击的label，转换为label在列表中的index
            var la = sender as Label;
            int index = _lblOut.Count;
            if (la != null)
            {
                for (int i = 0; i < _lblOut.Count; i++)
                {
                    if (la.Parent.Equals(_lblOut[i]))
                    {
                        index = i;
                        break;
                    }
                }
            }
            _curOutIndex = index;
            UpdateGain(index);
            // Rows 16, 17 and 18 are placed as if they were row OutChnnNum, the row after the
            // normal outputs. Example: OutChnnNum 8, clicking row 17, _startY 20 gives locY = 20 +
            // 9*17 + 138 = 311.
            _curOutIndex = _curOutIndex == 16 ? (int)BasicConfig.ModuleInfo.OutChnnNum : _curOutIndex;
            _curOutIndex = _curOutIndex == 17 ? (int)BasicConfig.ModuleInfo.OutChnnNum : _curOutIndex;
            _curOutIndex = _curOutIndex == 18 ? (int)BasicConfig.ModuleInfo.OutChnnNum : _curOutIndex;
            int locY = _startY + (_curOutIndex + 1) * (_hdistance + 1) + _lvHeight;
            // When the panel would reach within 20 px of the bottom, locY becomes the row position
            // itself, so the track bar sits above the row and the text box on it.
            if (locY >= Height - 20) locY = _startY + (_curOutIndex + 1) * (_hdistance + 1);
            int count = 0;
            for (int i = 0; i < _inNum; i++)
            {
                bool flagGain = _levelTrackBars[i].Visible;
                bool inView = IsInView(i);
                _levelTrackBars[i].Location = new Point((_listMixerButtons[i][0].MixRect.X), locY - _lvHeight);
                _myTextBoxs[i].Location = new Point((_listMixerButtons[i][0].MixRect.X), locY);
                if (IsInView(i))
                    count++;
                // Clicking the same row again toggles the panel, while another row always shows
                // it. Only inputs in view are shown, and each control is enabled only when that
                // crosspoint is unlocked.
                if (_lastOutIndex == index)
                {
                    _levelTrackBars[i].Visible = !flagGain & inView;
                    _myTextBoxs[i].Visible = !flagGain & inView;
                }
                else
                {
                    _levelTrackBars[i].Visible = inView;
                    _myTextBoxs[i].Visible = inView;
                }

                _levelTrackBars[i].Enabled = _listMixerButtons[i][index].IsEnabled;
                _myTextBoxs[i].Enabled = _listMixerButtons[i][index].IsEnabled;
            }
            // Highlights the clicked label only while the panel is open, tested through input 0's
            // track bar, and gives every other label its default colour (grey below 16, the blue
            // tone from 16 up).
            for (int i = 0; i < _outNum; i++)
                if (i == index) //如果是当前按钮那么调整为高亮按钮
                    if (i < 16)
                        _lblOut[i].BackColor = !_levelTrackBars[0].Visible ? Color.Gray : Color.FromArgb(231, 217, 144);
                    else
                        _lblOut[i].BackColor = !_levelTrackBars[0].Visible ? Color.FromArgb(77, 156, 228) : Color.FromArgb(231, 217, 144);
                else
                {
                    _lblOut[i].BackColor = i < 16 ? Color.Gray : Color.FromArgb(77, 156, 228);
                }
            _lastOutIndex = index;
        }

        /// <summary>
        /// Decides whether output row j is shown. Rows 0 to 15 follow the output selector: on item
        /// 0 an IsUnNormal module shows rows 0 to 3 and 8 to 15, and otherwise rows below
        /// OutChnnNum; on item 1, rows below OutDigitChnNum. Rows 16, 17 and 18 follow IsHaveUSB,
        /// IsHaveUsbStereo and IsHaveTEL, and any higher row is hidden. Example: OutChnnNum 8 on
        /// item 0 shows rows 0 to 7.
        /// </summary>
        private bool IsOutView(int j)
        {
            if (j < 16)
            {
                if (_outSel.SelectedIndex == 0)
                {
                    if (BasicConfig.ModuleConfig.ModuleInfo.IsUnNormal)
                    {
                        if (j < 4 || (j >= 8 && j < 16))
                        {
                            return true;
                        }
                        return false;
                    }
                    if (j < BasicConfig.ModuleInfo.OutChnnNum)
                    {
                        return true;
                    }

                    return false;
                }
                if (j < BasicConfig.ModuleInfo.OutDigitChnNum)
                {
                    return true;
                }
                return false;
            }
            if (j == 16)
            {
                if (BasicConfig.ModuleConfig.ModuleInfo.IsHaveUSB)
                {
                    return true;
                }
                return false;
            }
            if (j == 17)
            {
                if (BasicConfig.ModuleConfig.ModuleInfo.IsHaveUsbStereo)
                {
                    return true;
                }
                return false;
            }
            if (j == 18)
            {
                if (BasicConfig.ModuleConfig.ModuleInfo.IsHaveTEL)
                {
                    return true;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Same rule as IsOutView for input columns, using the input selector with InChnnNum and
        /// InDigitChnNum.
        /// </summary>
        private bool IsInView(int i)
        {
            if (i < 16)
            {
                if (_inSel.SelectedIndex == 0)
                {
                    if (BasicConfig.ModuleConfig.ModuleInfo.IsUnNormal)
                    {
                        if (i < 4 || (i >= 8 && i < 16))
                        {
                            return true;
                        }
                        return false;
                    }
                    if (i < BasicConfig.ModuleInfo.InChnnNum)
                    {
                        return true;
                    }

                    return false;
                }
                if (i < BasicConfig.ModuleInfo.InDigitChnNum)
                {
                    return true;
                }
                return false;
            }
            if (i == 16)
            {
                if (BasicConfig.ModuleConfig.ModuleInfo.IsHaveUSB)
                {
                    return true;
                }
                return false;
            }
            if (i == 17)
            {
                if (BasicConfig.ModuleConfig.ModuleInfo.IsHaveUsbStereo)
                {
                    return true;
                }
                return false;
            }
            if (i == 18)
            {
                if (BasicConfig.ModuleConfig.ModuleInfo.IsHaveTEL)
                {
                    return true;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// 初始化矩阵按钮数据
        /// </summary>
        private void InitData()
        {
            _listVirtualButtons.Clear();
            //34*34
            for (int i = 0; i < 34; ++i)
            {
                List<VirtualButton> temp = new List<VirtualButton>();
                for (int j = 0; j < 34; ++j)
                {
                    VirtualButton vbtBut = new VirtualButton();
                    temp.Add(vbtBut);
                }
                _listVirtualButtons.Add(temp);
            }
            // The channel counts depend on which selector item is active, item 0 using the
            // ModuleInfo normal counts and item 1 the digit counts.
            int outnum = (int)(_outSel.SelectedIndex == 0 ? BasicConfig.ModuleInfo.OutChnnNum : BasicConfig.ModuleInfo.OutDigitChnNum);
            int innum = (int)(_inSel.SelectedIndex == 0 ? BasicConfig.ModuleInfo.InChnnNum : BasicConfig.ModuleInfo.InDigitChnNum);
            //调整窗口宽度
            Width = innum * _wdistance + 250;
            if (Parent != null)
                Parent.Width = Width;
            // Centres the visible rows vertically in the current Height, which here is still the
            // control's initial size.
            _startY = (Height - outnum * _hdistance) / 2 - 20;
            _listMixerButtons.Clear();
            _listInTitle.Clear();
            _listOutTitle.Clear();
            //创建标题项
            int tempHWidth = 1;
            int tempVWidth = 1;
            // The title buttons record only visibility here; UpdateData fills in their text and
            // rectangles later.
            int inViewIndex = -1;
            for (int j = 0; j < _inNum; j++)
            {
                MixerButton mbt = new MixerButton();
                if (IsInView(j))
                {
                    mbt.Visible = true;
                    inViewIndex++;
                }
                else
                {
                    mbt.Visible = false;
                }
                _listInTitle.Add(mbt);
            }
            inViewIndex = -1;
            for (int i = 0; i < _outNum; i++)
            {
                MixerButton mbt = new MixerButton();
                if (IsOutView(i))
                {
                    mbt.Visible = true;
                    inViewIndex++;
                }
                else
                {
                    mbt.Visible = false;
                }
                _listOutTitle.Add(mbt);
            }
            //创建数据项
            int inviewcount = -1;
            int outviewcount = 0;
            bool ininview = true;
            bool outinview = true;
            for (int m = 0; m < _inNum; m++)
            {
                if (IsInView(m))
                {
                    ininview = true;
                    inviewcount++;
                }
                else
                {
                    ininview = false;
                }
                //最终按钮列表
                List<MixerButton> listAm = new List<MixerButton>();
                outviewcount = 0;
                for (int n = 0; n < _outNum; n++)
                {
                    MixerButton mbt = new MixerButton
                    {
                        MixRect =
                            new Rectangle(_startX + (inviewcount + 1) * (_wdistance + tempHWidth),
                                        _startY + (outviewcount + 1) * (_hdistance + tempVWidth),
                                        _wdistance,
                                        _hdistance),
                        InIndex = m,
                        OutIndex = n
                    };
                    if (IsOutView(n))
                    {
                        outinview = true;
                        outviewcount++;
                    }
                    else
                    {
                        outinview = false;
                    }
                    mbt.Visible = (ininview & outinview);

                    listAm.Add(mbt);
                }
                _listMixerButtons.Add(listAm);
            }
        }

        /// <summary>
        /// Repositions everything for the current selectors and model. The wide layout adds 50 px,
        /// moves the grid to x 90 and places both selectors and their captions; otherwise those
        /// four controls are moved to negative coordinates so they fall off the control without
        /// their Visible state changing.
        /// </summary>
        private void UpdateData()
        {
            int outnum = (int)(_outSel.SelectedIndex == 0 ? BasicConfig.ModuleInfo.OutChnnNum : BasicConfig.ModuleInfo.OutDigitChnNum);
            int innum = (int)(_inSel.SelectedIndex == 0 ? BasicConfig.ModuleInfo.InChnnNum : BasicConfig.ModuleInfo.InDigitChnNum);
            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
            {
                Width = innum * _wdistance + 250 + 50;
                if (Parent != null)
                    Parent.Width = Width;
                _startX = 90;
                _inSel.Location = new Point(128, 342);
                _outSel.Location = new Point(26, 117);
                labelInput.Location = new Point(28, 342);
                labelOutput.Location = new Point(26, 30);
            }
            else
            {
                _inSel.Location = new Point(-20, -20);
                _outSel.Location = new Point(-20, -20);
                labelInput.Location = new Point(-100, -100);
                labelOutput.Location = new Point(-100, -100);
                Width = innum * _wdistance + 250;
                if (Parent != null)
                    Parent.Width = Width;
            }
            // Row height times visible outputs, centred; with Height 400 and 8 outputs, _startY =
            // (400 - 128) / 2 - 20 = 116.
            _startY = (Height - outnum * _hdistance) / 2 - 20;
            // Puts the Reset label at the top-left corner of the grid, level with the input
            // labels.
            lbl_reset.Location = new Point(_startX - _btnWidth + 10, _startY);
            if (_allMixerData != null)
            {
                int tempHWidth = 1;
                int tempVWidth = 1;
                //创建标题项
                int inViewIndex = -1;
                for (int j = 0; j < _inNum; j++)
                {
                    MixerButton mbt = _listInTitle[j];
                    mbt.Content = _allMixerData.InputName[j].Value;
                    mbt.MixRect = new Rectangle((_startX + (inViewIndex + 1) * (_wdistance + tempHWidth)), _startY, _wdistance, _hdistance);
                    if (IsInView(j))
                    {
                        mbt.Visible = true;
                        inViewIndex++;
                    }
                    else
                    {
                        mbt.Visible = false;
                    }
                    _lblIn[j].Size = new Size(_wdistance, _hdistance);
                    _myTextBoxs[j].Size = new Size(_btnWidth, _btnHight);
                    _levelTrackBars[j].Size = new Size(_btnWidth, _lvHeight);
                    // Uses the counter after it advances, so the kth visible input's label lands
                    // at _startX + (k+1)*46, the same x as that column's cells.
                    _lblIn[j].Location = new Point((_startX + (inViewIndex + 1) * (_wdistance + tempHWidth)), _startY);
                    int locY = _startY + (_curOutIndex + 1) * (_hdistance + 1) + _lvHeight;
                    // When the panel would extend past the bottom of the 19-row grid, it is raised
                    // so the text box sits on the current row.
                    if (locY >= _startY + _inNum * (_hdistance + 1)) locY = _startY + (_curOutIndex + 1) * (_hdistance + 1);
                    _levelTrackBars[j].Location = new Point((_startX + (inViewIndex + 1) * (_wdistance + tempHWidth)), locY - _lvHeight);
                    _myTextBoxs[j].Location = new Point((_startX + (inViewIndex + 1) * (_wdistance + tempHWidth)), locY);
                }
                inViewIndex = -1;
                for (int i = 0; i < _outNum; i++)
                {
                    MixerButton mbt = _listOutTitle[i];
                    mbt.Content = _allMixerData.OutputName[i].Value;
                    mbt.MixRect = new Rectangle(_startX, _startY + (inViewIndex + 1) * (_hdistance + tempVWidth), _wdistance, _hdistance);

                    if (IsOutView(i))
                    {
                        mbt.Visible = true;
                        inViewIndex++;
                    }
                    else
                    {
                        mbt.Visible = false;
                    }
                    _lblOut[i].Size = new Size(_lblWidth, _hdistance);
                    // Output labels are wider than a cell, so they are shifted left by the
                    // difference (80 - 45 = 35) to end at the grid's left edge: with _startX 60
                    // they start at x 25.
                    _lblOut[i].Location = new Point(_startX - (_lblWidth - _wdistance), _startY + (inViewIndex + 1) * (_hdistance + tempVWidth));
                }

                //创建数据项
                int inviewcount = -1;
                int outviewcount = 0;
                bool ininview = true;
                bool outinview = true;
                for (int m = 0; m < _inNum; m++)
                {
                    if (IsInView(m))
                    {
                        ininview = true;
                        inviewcount++;
                    }
                    else
                    {
                        ininview = false;
                    }
                    //最终按钮列表
                    List<MixerButton> listAm = new List<MixerButton>();
                    outviewcount = 0;
                    for (int n = 0; n < _outNum; n++)
                    {
                        MixerButton mbt = _listMixerButtons[m][n];
                        // Gain is stored in hundredths; 1250 shows as "12.5".
                        mbt.Content = (_allMixerData.Gain[m][n].Value / 100f).ToString("F1");
                        mbt.IsChecked = _allMixerData.MixerValues[m][n].Value;
                        mbt.MixRect = new Rectangle(_startX + (inviewcount + 1) * (_wdistance + tempHWidth), _startY + (outviewcount + 1) * (_hdistance + tempVWidth), _wdistance, _hdistance);
                        mbt.InIndex = m;
                        mbt.OutIndex = n;
                        if (IsOutView(n))
                        {
                            outinview = true;
                            outviewcount++;
                        }
                        else
                        {
                            outinview = false;
                        }
                        mbt.Visible = (ininview & outinview);
                    }
                }
                // disPlayRec is the area in which the cursor counts as hovering over the grid; the
                // draw methods test it with Contains before any translucent highlight.
                disPlayRec = new Rectangle(_startX, _startY, _startX + (inviewcount + 1) * (_wdistance + tempHWidth) + addWidth, _startY + (outviewcount - 1) * (_hdistance + tempVWidth));
            }
            _saveStatus = new bool[_inNum, _outNum];
            // Recomputes lock state after every layout, which also repaints.
            UpdateMixerStatus();
        }

        #region 绘制，根据数据模型状态更新界面

        /// <summary>
        /// The base paints first, and the cells are drawn on top of it.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            DrawMixerButton(e.Graphics);
        }


        /// <summary>
        /// 根据模块的状态更新界面
        /// </summary>
        private void UpdateMixerStatus()
        {
            bool isDante1616 = BasicConfig.ModuleConfig.ModuleInfo.IsDante1616;
            int INNUM = 16, outnum = 16;
            if (isDante1616)
            {
                INNUM = 32;
                outnum = 32;
            }
            else
            {
                INNUM = 16;
                outnum = 16;
            }
            if (_allMixerData == null) return; //数据引用不应为空
            int index = _allMixerData.AlgIndex.Value; //MIXING算法控制
            for (int i = 0; i < outnum; i++) //循环输出
            {
                for (int j = 0; j < INNUM; j++) //循环输入
                {
                    List<Color> listcolor = new List<Color>(); //UnEnabled情况下绘制颜色
                    int m = j;
                    int n = i;
                    int j1 = m;
                    int j2 = j1;
                    int i1 = n;
                    // Algorithm rule: if the gate entry and the matching control row are set for
                    // this output, an input with ExtMixer[3] set gets a stripe. Up to three such
                    // matches can add the same colour more than once.
                    if ((_allMixerData.ExtMixer[0][index].Value && _allMixerData.MixMatrixValues[afcIndex, i1].Value) ||
                        (_allMixerData.ExtMixer[1][index].Value && _allMixerData.MixMatrixValues[ansIndex, i1].Value) ||
                        (_allMixerData.ExtMixer[2][index].Value && _allMixerData.MixMatrixValues[aecIndex, i1].Value))
                    {
                        if (_allMixerData.ExtMixer[3][j1].Value) listcolor.Add(Color.FromArgb(231, 217, 144));
                    }
                    if (_allMixerData.ExtMixer[3][j1] != null)
                        if (_allMixerData.MixMatrixValues[amIndex, i1].Value && _allMixerData.ExtMixer[3][j1].Value) listcolor.Add(Color.FromArgb(231, 217, 144));

                    // Example: MixMatrixValues[afcIndex, 3] and ExtMixer[0][5] both true make
                    // input 5, output 3 locked with one stripe of the first of these colours.
                    if (_allMixerData.MixMatrixValues[afcIndex, i1].Value && _allMixerData.ExtMixer[0][j2].Value) listcolor.Add(Color.FromArgb(11, 234, 206));
                    if (_allMixerData.MixMatrixValues[aecIndex, i1].Value && _allMixerData.ExtMixer[2][j2].Value) listcolor.Add(Color.FromArgb(255, 128, 128));
                    if (_allMixerData.MixMatrixValues[ansIndex, i1].Value && _allMixerData.ExtMixer[1][j2].Value) listcolor.Add(Color.FromArgb(162, 239, 125));

                    bool lastenabled = _listVirtualButtons[j][i].Enabled; //保存上次的enable状态
                    var tempVirtual = _listVirtualButtons[j][i];
                    // The negation of every condition that adds a colour above, so a point is
                    // enabled exactly when its colour list is empty.
                    tempVirtual.Enabled = (!_allMixerData.MixMatrixValues[amIndex, i1].Value || !_allMixerData.ExtMixer[3][j1].Value) &&
                                        (!_allMixerData.MixMatrixValues[afcIndex, i1].Value || !_allMixerData.ExtMixer[0][j2].Value) &&
                                        (!_allMixerData.MixMatrixValues[ansIndex, i1].Value || !_allMixerData.ExtMixer[1][j2].Value) &&
                                        (!_allMixerData.MixMatrixValues[aecIndex, i1].Value || !_allMixerData.ExtMixer[2][j2].Value) &&
                                        (!_allMixerData.ExtMixer[0][index].Value || !_allMixerData.MixMatrixValues[afcIndex, i1].Value || !_allMixerData.ExtMixer[3][j1].Value) &&
                                        (!_allMixerData.ExtMixer[1][index].Value || !_allMixerData.MixMatrixValues[ansIndex, i1].Value || !_allMixerData.ExtMixer[3][j1].Value) &&
                                        (!_allMixerData.ExtMixer[2][index].Value || !_allMixerData.MixMatrixValues[aecIndex, i1].Value || !_allMixerData.ExtMixer[3][j1].Value);

                    _listVirtualButtons[j][i].UnEnabledColors = listcolor;
                    //调整信号同态映射回来
                    if (j < 16 && i < 16)
                    {
                        if(_inSel.SelectedIndex == 0 && _outSel.SelectedIndex == 0)
                        {
                            _listMixerButtons[j % 16][i % 16].IsEnabled = _listVirtualButtons[j][i].Enabled;
                            _listMixerButtons[j % 16][i % 16].UnEnabledColors = listcolor;
                        }
                    }else if(j < 16 && !(i < 16))
                    {
                        if(_inSel.SelectedIndex == 0 && _outSel.SelectedIndex == 1)
                        {
                            _listMixerButtons[j % 16][i % 16].IsEnabled = _listVirtualButtons[j][i].Enabled;
                            _listMixerButtons[j % 16][i % 16].UnEnabledColors = listcolor;
                        }
                    }else if(j >= 16 && i < 16)
                    {
                        if (_inSel.SelectedIndex == 1 && _outSel.SelectedIndex == 0)
                        {
                            _listMixerButtons[j % 16][i % 16].IsEnabled = _listVirtualButtons[j][i].Enabled;
                            _listMixerButtons[j % 16][i % 16].UnEnabledColors = listcolor;
                        }
                    }else if(j >= 16 && !(i < 16))
                    {
                        if (_inSel.SelectedIndex == 1 && _outSel.SelectedIndex == 1)
                        {
                            _listMixerButtons[j % 16][i % 16].IsEnabled = _listVirtualButtons[j][i].Enabled;
                            _listMixerButtons[j % 16][i % 16].UnEnabledColors = listcolor;
                        }
                    }
                    // On an unlocked-to-locked change the current value is saved and cleared; on
                    // the reverse change it is restored. Both steps are skipped while either
                    // selector-change flag is raised, so that swapping in a different data set is
                    // not taken for a lock change.
                    if (lastenabled && !(_listVirtualButtons[j][i].Enabled) && (!_isInSelChange) && (!_isOutSelChange))
                    {
                        _listVirtualButtons[m][n].SaveValue = _allMixerData.MixMatrixValues[m, n].Value;
                        _allMixerData.MixMatrixValues[m, n].Value = false;
                    }
                    if ((!lastenabled) && (_listVirtualButtons[j][i].Enabled) && (!_isInSelChange) && (!_isOutSelChange))
                    {
                        _allMixerData.MixMatrixValues[m, n].Value = _listVirtualButtons[m][n].SaveValue;
                    }
                }
            }
            // Repaints so that the new enable states and stripes appear.
            Invalidate();
        }

        /// <summary>
        /// Draws one cell straight away, outside OnPaint. The cell is highlighted with alpha 120
        /// when the cursor lies inside its column span or its row span and inside disPlayRec, so
        /// the whole row and column under the cursor light up. Enabled cells are white when
        /// unchecked and green when checked. Locked cells are split into equal stripes by integer
        /// division: 45 px with 2 colours gives two 22 px stripes and leaves 1 px unpainted.
        /// </summary>
        private void UpdateButton(Graphics drawingContext, MixerButton mbt, Point cp)
        {
            //绘制mix
            if (mbt.IsEnabled)
            {
                if (((mbt.MixRect.X < cp.X) && (cp.X - mbt.MixRect.X < mbt.MixRect.Width) && (mbt.MixRect.X + mbt.MixRect.Width > cp.X)
                  || (mbt.MixRect.Y < cp.Y) && (cp.Y - mbt.MixRect.Y < mbt.MixRect.Height) && (mbt.MixRect.Y + mbt.MixRect.Height > cp.Y))
                    && (disPlayRec.Contains(cp))) //滑动过
                {
                    if (!mbt.IsChecked)
                    {
                        drawingContext.FillRectangle(new SolidBrush(
                                                        Color.FromArgb(alpha, Color.White)), mbt.MixRect);
                    }
                    else
                    {
                        drawingContext.FillRectangle(new SolidBrush(
                                                         Color.FromArgb(alpha, 51, 202, 111)), mbt.MixRect);
                    }
                }
                else
                {
                    if (!mbt.IsChecked)
                        drawingContext.FillRectangle(
                                                     new SolidBrush(Color.White),
                                                     mbt.MixRect);
                    else
                        drawingContext.FillRectangle(
                                                   new SolidBrush(Color.FromArgb(255, 51, 202, 111)),
                                                   mbt.MixRect);
                }
            }
            else
            {
                //绘制disable下的颜色
                if (mbt.UnEnabledColors != null)
                    if (mbt.UnEnabledColors.Count > 0)
                    {
                        int elemWidth = (mbt.MixRect.Width / mbt.UnEnabledColors.Count);
                        for (int i = 0; i < mbt.UnEnabledColors.Count; i++)
                        {
                            Rectangle rec = new Rectangle(mbt.MixRect.X + i * elemWidth, mbt.MixRect.Y, elemWidth, mbt.MixRect.Height);
                            //绘制滑动色彩
                            if (((mbt.MixRect.X < cp.X) && (cp.X - mbt.MixRect.X < mbt.MixRect.Width) && (mbt.MixRect.X + mbt.MixRect.Width > cp.X)
                               || (mbt.MixRect.Y < cp.Y) && (cp.Y - mbt.MixRect.Y < mbt.MixRect.Height) && (mbt.MixRect.Y + mbt.MixRect.Height > cp.Y))
                               && (disPlayRec.Contains(cp)))
                            {
                                using (var tbrush = new SolidBrush(Color.FromArgb(alpha, mbt.UnEnabledColors[i])))
                                {
                                    drawingContext.FillRectangle(tbrush,
                                                                            rec);
                                }
                            }
                            else
                            {
                                using (var tbrush = new SolidBrush(mbt.UnEnabledColors[i]))
                                {
                                    drawingContext.FillRectangle(tbrush,
                                                                            rec);
                                }
                            }
                        }
                    }
                    else
                    {
                        if (
                            ((mbt.MixRect.X < cp.X) && (cp.X - mbt.MixRect.X < mbt.MixRect.Width) && (mbt.MixRect.X + mbt.MixRect.Width > cp.X)
                              || (mbt.MixRect.Y < cp.Y) && (cp.Y - mbt.MixRect.Y < mbt.MixRect.Height) && (mbt.MixRect.Y + mbt.MixRect.Height > cp.Y))
                            && (disPlayRec.Contains(cp)))
                        {
                            drawingContext.FillRectangle(new SolidBrush(
                                                             Color.FromArgb(alpha, Color.DarkGray)), mbt.MixRect);
                        }
                        else
                        {
                            drawingContext.FillRectangle(
                                                        new SolidBrush(Color.DarkGray),
                                                        mbt.MixRect);
                        }
                    }
                else
                {
                    if (
                            ((mbt.MixRect.X < cp.X) && (cp.X - mbt.MixRect.X < mbt.MixRect.Width) && (mbt.MixRect.X + mbt.MixRect.Width > cp.X)
                              || (mbt.MixRect.Y < cp.Y) && (cp.Y - mbt.MixRect.Y < mbt.MixRect.Height) && (mbt.MixRect.Y + mbt.MixRect.Height > cp.Y))
                            && (disPlayRec.Contains(cp)))
                    {
                        drawingContext.FillRectangle(new SolidBrush(
                                                         Color.FromArgb(alpha, Color.DarkGray)),
                                                         mbt.MixRect);

                    }
                    else
                    {
                        drawingContext.FillRectangle(
                                                    new SolidBrush(Color.DarkGray),
                                                    mbt.MixRect);
                    }
                }
            }
        }

        /// <summary>
        /// Paints every visible cell of positive size using the same colour and hover rules as
        /// UpdateButton, then its centred text. The cursor position is read at paint time, so the
        /// Invalidate on each mouse move keeps the highlighted row and column under the pointer.
        /// </summary>
        private void DrawMixerButton(Graphics drawingContext)
        {
            if (drawingContext == null) return;
            Point cp = PointToClient(MousePosition);
            if (_allMixerData != null)
                for (int i = 0; i < _listMixerButtons.Count; i++)
                {
                    for (int j = 0; j < _listMixerButtons[i].Count; j++)
                    {
                        if (!_listMixerButtons[i][j].Visible) continue;
                        if (_listMixerButtons[i][j].MixRect.Width > 0 && _listMixerButtons[i][j].MixRect.Height > 0)
                        {
                            if (_listMixerButtons[i][j].IsEnabled)
                            {
                                //绘制mix
                                if ((((_listMixerButtons[i][j].MixRect.X < cp.X) && (cp.X - _listMixerButtons[i][j].MixRect.X < _listMixerButtons[i][j].MixRect.Width) &&
                                    (_listMixerButtons[i][j].MixRect.X + _listMixerButtons[i][j].MixRect.Width > cp.X)
                                      || (_listMixerButtons[i][j].MixRect.Y < cp.Y) && (cp.Y - _listMixerButtons[i][j].MixRect.Y < _listMixerButtons[i][j].MixRect.Height) &&
                                      (_listMixerButtons[i][j].MixRect.Y + _listMixerButtons[i][j].MixRect.Height > cp.Y))
                                    && (disPlayRec.Contains(cp)))) //滑动过
                                {
                                    if (!_listMixerButtons[i][j].IsChecked)
                                    {
                                        drawingContext.FillRectangle(new SolidBrush(
                                                                        Color.FromArgb(alpha, Color.White)), _listMixerButtons[i][j].MixRect);
                                    }
                                    else
                                    {
                                        drawingContext.FillRectangle(new SolidBrush(
                                                                         Color.FromArgb(alpha, 51, 202, 111)), _listMixerButtons[i][j].MixRect);
                                    }
                                }
                                else
                                {
                                    if (!_listMixerButtons[i][j].IsChecked)
                                    {
                                        using (var tbrush = new SolidBrush(
                                                                            Color.White))
                                        {
                                            drawingContext.FillRectangle(tbrush,
                                                                                    _listMixerButtons[i][j].MixRect);
                                        }
                                    }
                                    else
                                    {
                                        using (var tbrush = new SolidBrush(Color.FromArgb(51, 202, 111)))
                                        {
                                            drawingContext.FillRectangle(tbrush,
                                                                                    _listMixerButtons[i][j].MixRect);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                //绘制disable下的颜色
                                if (_listMixerButtons[i][j].UnEnabledColors != null)
                                    if (_listMixerButtons[i][j].UnEnabledColors.Count > 0)
                                    {
                                        int elemWidth = (_listMixerButtons[i][j].MixRect.Width / _listMixerButtons[i][j].UnEnabledColors.Count);
                                        for (int l = 0; l < _listMixerButtons[i][j].UnEnabledColors.Count; l++)
                                        {
                                            Rectangle rec = new Rectangle(_listMixerButtons[i][j].MixRect.X + l * elemWidth, _listMixerButtons[i][j].MixRect.Y, elemWidth, _listMixerButtons[i][j].MixRect.Height);
                                            //绘制滑动色彩
                                            if ((((_listMixerButtons[i][j].MixRect.X < cp.X) && (cp.X - _listMixerButtons[i][j].MixRect.X < _listMixerButtons[i][j].MixRect.Width) &&
                                                (_listMixerButtons[i][j].MixRect.X + _listMixerButtons[i][j].MixRect.Width > cp.X)
                                                  || (_listMixerButtons[i][j].MixRect.Y < cp.Y) && (cp.Y - _listMixerButtons[i][j].MixRect.Y < _listMixerButtons[i][j].MixRect.Height) &&
                                                  (_listMixerButtons[i][j].MixRect.Y + _listMixerButtons[i][j].MixRect.Height > cp.Y)) &&
                                                  (disPlayRec.Contains(cp))))
                                            {
                                                using (var tbrush = new SolidBrush(Color.FromArgb(alpha, _listMixerButtons[i][j].UnEnabledColors[l])))
                                                {
                                                    drawingContext.FillRectangle(tbrush,
                                                                                            rec);
                                                }
                                            }
                                            else
                                            {
                                                using (var tbrush = new SolidBrush(_listMixerButtons[i][j].UnEnabledColors[l]))
                                                {
                                                    drawingContext.FillRectangle(tbrush,
                                                                                            rec);
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        drawingContext.FillRectangle(
                                                                     new SolidBrush(Color.DarkGray),
                                                                     _listMixerButtons[i][j].MixRect);
                                    }
                                else drawingContext.FillRectangle(
                                                                  new SolidBrush(Color.DarkGray),
                                                                  _listMixerButtons[i][j].MixRect);
                            }
                            if (_listMixerButtons[i][j].Content != null)
                                UpdateContent(drawingContext, _listMixerButtons[i][j].Content,
                                              _listMixerButtons[i][j].MixRect);

                        }
                    }
                }
        }


        /// <summary>
        /// 更新文本内容
        /// </summary>
        /// <param name="g"></param>
        /// <param name="ct">待显示文本</param>
        /// <param name="rec">显示区域</param>
        private void UpdateContent(Graphics g, string ct, Rectangle rec)
        {
            // Centres the text both ways in the cell with the shared font in black; null is drawn
            // as an empty string.
            StringFormat sf = new StringFormat();
            //居中显示
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            ct = ct ?? string.Empty;
            g.DrawString(ct, _formattedText, new SolidBrush(Color.Black), rec, sf);
        }

        #endregion

        #region 按键、等对外消息响应
        /// <summary>
        /// Subscribes to the device manager's static topology, device-change and login events, and
        /// to this control's mouse, resize and selector events.
        /// </summary>
        private void RegistEvent()
        {
            DevManager.TopoDownLoaded += PresetManager_TopoDownLoaded;
            DevManager.TopoAnalysised += DevManager_TopoAnalysised;
            MouseDown += MixerView_MouseDown;
            MouseMove += MixerView_move;
            Resize += MixerViewControl_Resize;
            _outSel.SelectedIndexChanged += OutSelChanged;
            _inSel.SelectedIndexChanged += InSelChanged;
            DevManager.ChangeDevEvent += DevManager_ChangeDevEvent;
            DevManager.DeviceLogined += DevManager_DeviceLogined;
        }

        /// <summary>
        /// Clears the flag raised by PresetManager_TopoDownLoaded, so UpdateMixerStatus resumes
        /// saving and restoring values on lock changes.
        /// </summary>
        void DevManager_TopoAnalysised(object sender, NetEventArgs e)
        {
            _isInSelChange = false;
        }

        /// <summary>
        /// On login, hides every gain track bar and text box. Because the panel is now hidden, the
        /// row loop gives even the current output label its unhighlighted colour.
        /// </summary>
        void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {
            //在登陆的时候关掉子窗口内容
            for (int i = 0; i < _levelTrackBars.Length; i++)
            {
                _levelTrackBars[i].Visible = false;
                _myTextBoxs[i].Visible = false;
            }
            for (int i = 0; i < _outNum; i++)
                if (i == _curOutIndex) //如果是当前按钮那么调整为高亮按钮
                    if (i < 16)
                        _lblOut[i].BackColor = !_levelTrackBars[0].Visible ? Color.Gray : Color.FromArgb(231, 217, 144);
                    else
                        _lblOut[i].BackColor = !_levelTrackBars[0].Visible ? Color.FromArgb(77, 156, 228) : Color.FromArgb(231, 217, 144);
                else
                {
                    _lblOut[i].BackColor = i < 16 ? Color.Gray : Color.FromArgb(77, 156, 228);
                }
        }

        void DevManager_ChangeDevEvent(object sender, NetEventArgs e)
        {
            ChangeIndex();
        }

        /// <summary>
        /// Resets both selectors to item 0. isign stops InSelChanged from reloading, but
        /// OutSelChanged does not test it, so resetting the output selector still reloads the data
        /// and recomputes status.
        /// </summary>
        public void ChangeIndex()
        {
            isign = true;
            _inSel.ChangeSelectIndex(0);
            _outSel.ChangeSelectIndex(0);
            isign = false;
        }

        private void InSelChanged(object sender, EventArgs e)
        {
            // The flag stays raised through the reload, so UpdateMixerStatus neither saves nor
            // restores locked points; ChangeIndex's reset (isign) reloads nothing, so it leaves the
            // flag alone. CurInIndex 0 is local and 1 is Dante, matching the item order of _inSel.
            if (!isign) _isInSelChange = true;
            if (_inSel.SelectedIndex == 0)
            {
                CurMatrixParm.CurInIndex = 0;
            }
            else
            {
                CurMatrixParm.CurInIndex = 1;
            }
            if (isign) return;
            // Reloads the view data with the updated shared parameters, then rebinds the gain
            // panel to the current row and recomputes lock state before the flag drops.
            ViewCollection.UpdateViewData(typeof(AllMixerViewControl), CurMatrixParm, CurViList);
            UpdateGain(_curOutIndex);
            UpdateMixerStatus();
            _isInSelChange = false;
        }

        private void OutSelChanged(object sender, EventArgs e)
        {
            // Keeps UpdateMixerStatus from saving or restoring values while the output set
            // changes, including during the reload below.
            _isOutSelChange = true;
            if (_outSel.SelectedIndex == 0)
            {
                CurMatrixParm.CurOutIndex = 0;
            }
            else
            {
                CurMatrixParm.CurOutIndex = 1;
            }
            ViewCollection.UpdateViewData(typeof(AllMixerViewControl), CurMatrixParm, CurViList);

            UpdateGain(_curOutIndex);
            UpdateMixerStatus();
            _isOutSelChange = false;
        }

        private void MixerViewControl_Resize(object sender, EventArgs e)
        {
        }

        //MouseMove的时候触发重绘更新滑动位置
        private void MixerView_move(object sender, MouseEventArgs e)
        {
            // Only invalidates; DrawMixerButton reads the cursor position itself.
            Invalidate();
        }

        /// <summary>
        /// 数字矩阵值改变
        /// </summary>
        private void GainValue_Changed(object sender, PropertyChangedEventArgs e)
        {
            if (_allMixerData != null)
            {
                for (int i = 0; i < _inNum; i++)
                {
                    for (int j = 0; j < _outNum; j++)
                        if ((_allMixerData.Gain[i][j]).Equals(sender))
                        {
                            _listMixerButtons[i][j].Content = (_allMixerData.Gain[i][j].Value / 100f).ToString("F1");
                            using (Graphics g = CreateGraphics())
                                UpdateContent(g, _listMixerButtons[i][j].Content, _listMixerButtons[i][j].MixRect);
                        }
                }
                Invalidate();
            }
        }

        /// <summary>
        /// 数值矩阵值改变
        /// </summary>
        private void MixerValues_Changed(object sender, PropertyChangedEventArgs e)
        {
            if (_allMixerData != null)
            {
                //图形矩阵中的UI矫正
                Point cp = PointToClient(MousePosition);
                for (int i = 0; i < _inNum; i++)
                {
                    for (int j = 0; j < _outNum; j++)
                        if (_allMixerData.MixerValues[i][j].Equals(sender))
                        {
                            _listMixerButtons[i][j].IsChecked = _allMixerData.MixerValues[i][j].Value;
                            using (Graphics g = CreateGraphics())
                                UpdateButton(g, _listMixerButtons[i][j], cp);

                        }
                }
                Invalidate();
            }
        }

        /// <summary>
        /// Maps _curPoint to a cell through the labels, not the cell rectangles. The input is the
        /// first input label whose horizontal span contains the X, and the output is the first
        /// output label whose vertical span contains the Y. If either axis finds nothing, the
        /// result is null.
        /// </summary>
        private MixerButton GetMixButton()
        {
            int inIndex = -1;
            int outIndex = -1;
            for (int i = 0; i < _lblIn.Count; i++)
            {
                Rectangle rec = _lblIn[i].Bounds;
                if (rec.Contains(new Point(_curPoint.X, _lblIn[i].Bounds.Y)))
                {
                    inIndex = i;
                    break;
                }
            }

            for (int i = 0; i < _lblOut.Count; i++)
            {
                Rectangle rec = _lblOut[i].Bounds;
                if (rec.Contains(new Point(_lblOut[i].Bounds.X, _curPoint.Y)))
                {
                    outIndex = i;
                    break;
                }
            }

            if (inIndex > -1 && outIndex > -1)
                return _listMixerButtons[inIndex][outIndex];
            return null;
        }

        /// <summary>
        /// 鼠标点击
        /// </summary>
        private void MixerView_MouseDown(object sender, MouseEventArgs e)
        {
            // Clicks are ignored while Win32.LockControl is set or Win32.IsAdmin is false; a
            // locked cell also ignores them. Flipping MixerValues causes the repaint through
            // MixerValues_Changed.
            if (Win32.LockControl || !Win32.IsAdmin) return;
            _curPoint = new Point(e.X, e.Y);
            MixerButton com = GetMixButton();
            if (com != null)
            {
                if (!com.IsEnabled) return;
                if (_allMixerData != null)
                    _allMixerData.MixerValues[com.InIndex][com.OutIndex].Value = !_allMixerData.MixerValues[com.InIndex][com.OutIndex].Value;
            }
        }

        #endregion

        #region 数据绘制时数据缓存

        /// <summary>
        /// One track bar and one text box per input, created in Init and shown only for the output
        /// row chosen in Lbl_MouseDown.
        /// </summary>
        private LevelTrackBar[] _levelTrackBars;
        private MyTextBox[] _myTextBoxs;

        /// <summary>
        ///  矩阵值标签列表
        /// </summary>
        private List<MyLabel> _lblIn;

        private List<MyLabel> _lblOut;

        /// <summary>
        /// Output row last clicked; clicking it again closes the gain panel instead of moving it.
        /// </summary>
        private int _lastOutIndex;

        private bool[,] _saveStatus;

        /// <summary>
        /// Client position of the last mouse-down, read by GetMixButton.
        /// </summary>
        private Point _curPoint;
        /// <summary>
        /// Row used to place and rebind the gain panel; Lbl_MouseDown stores it after rows 16 to 18
        /// are remapped to OutChnnNum.
        /// </summary>
        private int _curOutIndex;

        /// <summary>
        /// Alpha out of 255 used for the hover highlight of the row and column under the cursor.
        /// </summary>
        private const int alpha = 120;

        /// <summary>
        /// Hover area; outside it no cell is highlighted even when the cursor lines up with its row
        /// or column.
        /// </summary>
        Rectangle disPlayRec = new Rectangle();

        /// <summary>
        /// Width change from the last label resize, added to the hover-area width on the next
        /// layout.
        /// </summary>
        private int addWidth = 0;

        MatrixViewData _allMixerData;

        /// <summary>
        /// Raised during selector changes and topology downloads so that UpdateMixerStatus neither
        /// saves nor restores locked values.
        /// </summary>
        private bool _isInSelChange = false;
        private bool _isOutSelChange = false;

        /// <summary>
        /// Clicking it clears every entry of MixMatrixValues through NormalButton_ResetAll_Click.
        /// </summary>
        private Label lbl_reset;

        #endregion
    }


}
