/*
 * Shows one DCA or group strip, with its name, gain fader and mute button, and ties its data
 * object to the channel strips in the input and output collection views. Setting ViewData detaches
 * the handlers from the old data, copies the new values onto the controls, and then subscribes to
 * the new data's channel flags, type, name and mute. ChanType decides the target side: 0 and 2
 * drive input strips, 1 and 3 drive output strips. 0 and 1 also use a 0..100 gain range, while 2
 * and 3 use -8400..0. The private _isControl flag follows whether any of the first 16 channel
 * flags is set, and it adds or removes this view from a collection view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;
using static Ixdenex.app.Configuration.DeviceConfig;
using Ixdenex.app.Service;
using Ixdenex.app.View.SimpleView.CollectionView;
using Ixdenex.app.Properties;

namespace Ixdenex.app.View.SimpleView
{
    public partial class DcaView : BaseView
    {
        /// <summary>
        /// Used by ViewUiChange: the first color for viewType 0 and the second for every other
        /// viewType.
        /// </summary>
        private readonly Color _dcaBackColor = Color.FromArgb(127, 151, 200);
        private readonly Color _groupBackColor = Color.FromArgb(100, 125, 166);
        /// <summary>
        /// True while at least one of the first 16 channel flags is set. Each change runs
        /// ViewDisChanged, which registers or removes this view in a collection view.
        /// </summary>
        private readonly NotifyValue<bool> _isControl = new NotifyValue<bool>(false);
        private List<InputView> _assignViewList = new List<InputView>();
        /// <summary>
        /// Default colors for unselected channel strips in ChangeViewColor. ViewInit replaces them
        /// when the configured string has at least three parts.
        /// </summary>
        private Color _inViewColor = Color.FromArgb(9, 23, 38);
        private Color _outViewColor = Color.FromArgb(45, 74, 104);
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;

        /// <summary>
        /// DViewData is still null here, so nothing is bound yet. The real wiring starts when
        /// ViewData is assigned.
        /// </summary>
        public DcaView()
        {
            InitializeComponent();
            ViewInit();
            RightMenuInit();
            RegisterEvent();
        }

        public DcaViewData DViewData { get; set; }
        /// <summary>
        /// The setter detaches from the old data before switching, so old parameters stop calling
        /// this view. The cast throws if the value is a non-null object of another type. A null
        /// value leaves the view unbound, because UpdateParam and Bind both check for null.
        /// </summary>
        public override IViewData ViewData
        {
            get { return DViewData; }
            set
            {
                UnBind();
                DViewData = (DcaViewData)value;
                UpdateParam();
                Bind();
            }
        }

        /// <summary>
        /// The ChanType and Mute handlers are removed before they are added, so repeated calls to
        /// this method do not stack its own subscriptions.
        /// </summary>
        private void UpdateParam()
        {
            if (DViewData != null)
            {
                myTextBox_ChnnName.Value = DViewData.DcAerParam.DCAName;
                myTextBox_Gain.Value = DViewData.DcAerParam.Gain;
                levelTrackBar_Gain.Value = DViewData.DcAerParam.Gain;
                radioCheckButton_M.Value = DViewData.DcAerParam.Mute;
                DViewData.DcAerParam.ChanType.PropertyChanged -= ChnTypeChanged;
                DViewData.DcAerParam.ChanType.PropertyChanged += ChnTypeChanged;
                DViewData.DcAerParam.Mute.PropertyChanged -= Mute_PropertyChanged;
                DViewData.DcAerParam.Mute.PropertyChanged += Mute_PropertyChanged;
                // Null arguments are fine because the handlers ignore them. This call syncs
                // _isControl and the strip bindings to the current flags, and the next call clamps
                // the gain to the range for the current type.
                chanChecked_PropertyChanged(null, null);
                ChnTypeChanged(DViewData.DcAerParam.ChanType, null);
            }

        }

        /// <summary>
        /// An out-of-range gain is reset before the new bounds are set. For example, with type 1 a
        /// gain of -300 becomes 100, and with type 3 a gain of 50 becomes 0. A gain already inside
        /// the range is kept.
        /// </summary>
        private void ChnTypeChanged(object sender, PropertyChangedEventArgs e)
        {
            if (DViewData.DcAerParam.ChanType.Value <= 1)
            {
                if (DViewData.DcAerParam.Gain.Value >100 || DViewData.DcAerParam.Gain.Value<0)
                    DViewData.DcAerParam.Gain.Value = 100;
                DViewData.DcAerParam.Gain.max = 100;
                DViewData.DcAerParam.Gain.min = 0;
            }
            else
            {
                if (DViewData.DcAerParam.Gain.Value > 0 || DViewData.DcAerParam.Gain.Value < -8400)
                    DViewData.DcAerParam.Gain.Value = 0;
                DViewData.DcAerParam.Gain.max = 0;
                DViewData.DcAerParam.Gain.min = -8400;
            }
        }

        private void ViewInit()
        {
            // Expects "r,g,b" text, and parts after the third are ignored. Convert.ToInt32 throws
            // on non-numeric parts, and Color.FromArgb throws on a component outside 0..255.
            string[] color = SysConfig.InViewColor.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            if (color.Length >= 3)
                _inViewColor = Color.FromArgb(Convert.ToInt32(color[0]), Convert.ToInt32(color[1]), Convert.ToInt32(color[2]));
            string[] color2 = SysConfig.OutViewColor.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            if (color2.Length >= 3)
                _outViewColor = Color.FromArgb(Convert.ToInt32(color2[0]), Convert.ToInt32(color2[1]), Convert.ToInt32(color2[2]));
        }

        private void RegisterEvent()
        {
            _isControl.PropertyChanged += ViewDisChanged;
        }

        /// <summary>
        /// type is 0 for ChanType 0 or 1 and 1 otherwise. The slot index is GroupId - 21, so
        /// GroupId 21 maps to slot 0. When the flag is turned off, the view is removed from
        /// whichever collection lists it, whatever ChanType is now.
        /// </summary>
        private void ViewDisChanged(object sender, PropertyChangedEventArgs e)
        {
            var inputView = ViewCollection.GetView<InputCollectionView>();
            var outputView = ViewCollection.GetView<OutputCollectionView>();
            int type = DViewData.DcAerParam.ChanType.Value <= 1 ? 0 : 1;
            if (_isControl.Value)
            {
                if (DViewData.DcAerParam.ChanType.Value == 0 || DViewData.DcAerParam.ChanType.Value == 2)
                    inputView.AddDcaView(GroupId - 21, type);
                else
                    outputView.AddDcaView(GroupId - 21, type);
            }
            else
            {
                if (inputView.ViewList.Contains(this))
                    inputView.RemoveDcaView(GroupId - 21);
                if (outputView.ViewList.Contains(this))
                    outputView.RemoveDcaView(GroupId - 21);
            }
        }

        public override void Init()
        {
            base.Init();
            // Replaces the divided points only after base.Init has run. The values match the
            // 0..100 layout that ViewUiChange sets for viewType 0.
            levelTrackBar_Gain.DividedPoints = new[] { 0, 10, 20, 30, 50, 60, 80, 100 };
        }

        private void RightMenuInit()
        {
            base.ChangeReource();
            // The label text comes from the resource manager under the current culture, and
            // clicking the item runs Delect_Click.
            RightMenu.Items.Add(new UToolStripMenuItem(g_rs_man.GetString("MainForm_Del", g_cul), null, Delect_Click) { Name = "Delete" });
        }

        /// <summary>
        /// Checks the whole flag list, unlike chanChecked_PropertyChanged, which looks only at the
        /// first 16 flags.
        /// </summary>
        public bool IsDcaUse()
        {
            if (DViewData.DcAerParam.ChanValueList.Exists(d => d.Value))
                return true;
            return false; ;
        }

        /// <summary>
        /// Counts every set flag in the full list. For example, flags true, false, true give 2.
        /// </summary>
        public int DcaUseCount()
        {
            return DViewData.DcAerParam.ChanValueList.FindAll(d => d.Value).ToList().Count;
        }

        /// <summary>
        /// Unbinding comes first, while the flags still show which strips are linked. Clearing each
        /// flag then fires chanChecked_PropertyChanged through the subscriptions from Bind, and the
        /// recolor shows the cleared state last.
        /// </summary>
        private void Delect_Click(object sender, EventArgs e)
        {
            UnBindDcaView();
            for (int i = 0; i < DViewData.DcAerParam.ChanValueList.Count; i++)
            {
                DViewData.DcAerParam.ChanValueList[i].Value = false;
            }
            ChangeViewColor();
        }

        /// <summary>
        /// For each set flag, the strip at the same index is unbound on the side chosen by
        /// ChanType. The final removal sends any type other than 0 or 2 to the output collection.
        /// </summary>
        private void UnBindDcaView()
        {
            var inputView = ViewCollection.GetView<InputCollectionView>();
            var outputView = ViewCollection.GetView<OutputCollectionView>();
            for (int i = 0; i < DViewData.DcAerParam.ChanValueList.Count; i++)
            {
                if (DViewData.DcAerParam.ChanValueList[i].Value)
                {
                    if (DViewData.DcAerParam.ChanType.Value == 0 ||
                        DViewData.DcAerParam.ChanType.Value == 2)
                        // 输入
                        (inputView.ViewList[i] as InputView).UnBindDcaView(this);
                    if (DViewData.DcAerParam.ChanType.Value == 1 ||
                        DViewData.DcAerParam.ChanType.Value == 3)
                        // 输出
                        (outputView.ViewList[i] as OutputView).UnBindDcaView(this);
                }
            }
            if (DViewData.DcAerParam.ChanType.Value == 0 ||
                       DViewData.DcAerParam.ChanType.Value == 2)
                // 输入
                inputView.RemoveDcaView(GroupId - 21);
            else
                outputView.RemoveDcaView(GroupId - 21);
        }

        /// <summary>
        /// Pairs with UnBind, which removes exactly these subscriptions. ChanType changes also
        /// rerun the channel binding, so the strips move to the new side.
        /// </summary>
        private void Bind()
        {
            if (DViewData != null)
            {
                foreach (var bc in DViewData.DcAerParam.ChanValueList)
                {
                    bc.PropertyChanged += chanChecked_PropertyChanged;
                }
                DViewData.DcAerParam.ChanType.PropertyChanged += chanChecked_PropertyChanged;
                DViewData.DcAerParam.DCAName.PropertyChanged += ChanName_PropertyChanged;
                DViewData.DcAerParam.Mute.PropertyChanged += Mute_PropertyChanged;
            }
        }

        private void UnBind()
        {
            if (DViewData != null)
            {
                foreach (var bc in DViewData.DcAerParam.ChanValueList)
                {
                    bc.PropertyChanged -= chanChecked_PropertyChanged;
                }
                DViewData.DcAerParam.ChanType.PropertyChanged -= chanChecked_PropertyChanged;
                DViewData.DcAerParam.DCAName.PropertyChanged -= ChanName_PropertyChanged;
                DViewData.DcAerParam.Mute.PropertyChanged -= Mute_PropertyChanged;
            }
        }

        /*
       * 选择的映射点有更新事件
       */
        private void chanChecked_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // GetRange(0, 16) throws if the list holds fewer than 16 flags. Setting _isControl
            // first may add or remove this view from a collection. Each selected channel is then
            // bound on the target side and unbound on the other side, and each unselected channel
            // is unbound on both sides.
            var inputView = ViewCollection.GetView<InputCollectionView>();
            var outputView = ViewCollection.GetView<OutputCollectionView>();
            _isControl.Value = DViewData.DcAerParam.ChanValueList.GetRange(0, 16).ToList().FindAll(d => d.Value).ToList().Count !=
                    0;
            for (int i = 0; i < 16; i++)
            {
                if (DViewData.DcAerParam.ChanValueList[i].Value)
                {
                    if (DViewData.DcAerParam.ChanType.Value == 0 ||
                        DViewData.DcAerParam.ChanType.Value == 2)
                    {
                        // 输入
                        (inputView.ViewList[i] as InputView).BindDcaView(this);
                        (outputView.ViewList[i] as OutputView).UnBindDcaView(this);
                    }
                    else
                    {
                        // 输出
                        (outputView.ViewList[i] as OutputView).BindDcaView(this);
                        (inputView.ViewList[i] as InputView).UnBindDcaView(this);
                    }
                }
                else
                {
                    (inputView.ViewList[i] as InputView).UnBindDcaView(this);
                    (outputView.ViewList[i] as OutputView).UnBindDcaView(this);
                }
            }
        }

        /// <summary>
        /// Copies this mute state to the Mute of every selected channel's strip. A ChanType outside
        /// 0..3 matches no case and changes nothing.
        /// </summary>
        private void Mute_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var inputView = ViewCollection.GetView<InputCollectionView>();
            var outputView = ViewCollection.GetView<OutputCollectionView>();
            for (int i = 0; i < DViewData.DcAerParam.ChanValueList.Count; i++)
            {
                if (DViewData.DcAerParam.ChanValueList[i].Value)
                {
                    switch (DViewData.DcAerParam.ChanType.Value)
                    {
                        case 0:
                            (inputView.ViewList[i] as InputView).InpViewData.Mute.Value = DViewData.DcAerParam.Mute.Value;
                            break;
                        case 1:
                            (outputView.ViewList[i] as OutputView).OutpViewData.Mute.Value = DViewData.DcAerParam.Mute.Value;
                            break;
                        case 2:
                            (inputView.ViewList[i] as InputView).InpViewData.Mute.Value = DViewData.DcAerParam.Mute.Value;
                            break;
                        case 3:
                            (outputView.ViewList[i] as OutputView).OutpViewData.Mute.Value = DViewData.DcAerParam.Mute.Value;
                            break;
                    }
                }
            }
        }

        private void ChanName_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// 修改界面
        /// </summary>
        /// <param name="viewType"></param>
        internal void ViewUiChange(int viewType)
        {
            // viewType 0 uses a whole-number 0..100 scale with the "DCA" label. Every other value
            // uses -8400..0 with decimal offsets and the "GROUP" label. In both cases the number
            // is GroupId - 20, so GroupId 21 gives "DCA1" or "GROUP1", and that text also
            // overwrites DCAName in the data.
            if (viewType == 0)
            {
                levelTrackBar_Gain.MaxValue = 100;
                levelTrackBar_Gain.MinValue = 0;
                levelTrackBar_Gain.ValueDecimalOffset = 0;
                myTextBox_Gain.DecimalOffset = 0;
                levelTrackBar_Gain.DividedPoints = new[] { 0, 10, 20, 30, 50, 60, 80, 100 };
                BackColor = _dcaBackColor;
                labelType.Text = $"DCA{GroupId - 20}";
                DViewData.DcAerParam.DCAName.Value = $"DCA{GroupId - 20}";
            }
            else
            {
                levelTrackBar_Gain.MaxValue = 0;
                levelTrackBar_Gain.MinValue = -8400;
                levelTrackBar_Gain.ValueDecimalOffset = 1;
                myTextBox_Gain.DecimalOffset = 2;
                levelTrackBar_Gain.DividedPoints = new[] { -8400, -7200, -6000, -4800, -3600, -2400, -1200, 0 };
                BackColor = _groupBackColor;
                labelType.Text = $"GROUP{GroupId - 20}";
                DViewData.DcAerParam.DCAName.Value = $"GROUP{GroupId - 20}";
            }
        }

        /// <summary>
        /// Only the first 16 strips on the side chosen by ChanType are recolored. A selected strip
        /// gets one highlight for types 0 and 1 and a different one for types 2 and 3, and an
        /// unselected strip gets the configured default color.
        /// </summary>
        private void ChangeViewColor()
        {
            var inputView = ViewCollection.GetView<InputCollectionView>();
            var outputView = ViewCollection.GetView<OutputCollectionView>();
            for (int i = 0; i < 16; i++)
            {
                switch (DViewData.DcAerParam.ChanType.Value)
                {
                    case 0:
                        inputView.ViewList[i].BackColor = DViewData.DcAerParam.ChanValueList[i].Value
                            ? Color.FromArgb(185, 121, 0)
                            : _inViewColor;
                        break;
                    case 1:
                        outputView.ViewList[i].BackColor = DViewData.DcAerParam.ChanValueList[i].Value
                            ? Color.FromArgb(185, 121, 0)
                            : _outViewColor;
                        break;
                    case 2:
                        inputView.ViewList[i].BackColor = DViewData.DcAerParam.ChanValueList[i].Value
                            ? Color.FromArgb(150, 174, 0)
                            : _inViewColor;
                        break;
                    case 3:
                        outputView.ViewList[i].BackColor = DViewData.DcAerParam.ChanValueList[i].Value
                            ? Color.FromArgb(150, 174, 0)
                            : _outViewColor;
                        break;
                }
            }
        }

        public override void OnControlAndChild_MouseDown(object sender, MouseEventArgs e)
        {
            var index = CurrentIoView.CurrentInNumber;
            // Recolors the linked strips before the base class handles the mouse down.
            ChangeViewColor();
            base.OnControlAndChild_MouseDown(sender, e);
        }
    }
}
