/*
 * Output settings panel for one output channel. It shows the channel's mute and invert state and
 * its name. Assigning ViewData pushes the data into the controls, SetView points the channel
 * selector at outputs and applies the configured colour, and ChangeLanguage reloads the localized
 * button and title texts.
 */
using System.ComponentModel;
using static Ixdenex.app.Configuration.DeviceConfig;
using Ixdenex.app.Properties;
using Ixdenex.bas.Helper;
using Ixdenex.bas.Manager;
using Ixdenex.gui;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// 输出设置界面类
    /// </summary>
    [ToolboxItem(false)]
    public partial class OutputSensitivityView : BaseView
    {
        private OutputSensitivityViewData _outSenViewData;

        /// <summary>
        /// 构造函数
        /// </summary>
        public OutputSensitivityView() : base(EViewType.OutPut, true)
        {
            InitializeComponent();
            // Must run after InitializeComponent, because SetView uses fastOutputChannels1, which
            // is still null before it.
            this.SetView(EViewType.OutPut);
        }

        /// <summary>
        /// 设置数据
        /// </summary>
        public override IViewData ViewData
        {
            get { return _outSenViewData; }
            set
            {
                // A non-null value of another IViewData type throws here. Null is stored, but the
                // controls keep their previous state.
                _outSenViewData = (OutputSensitivityViewData)value;
                if (_outSenViewData != null)
                {
                    // Each flag drives two buttons, the text button and the picture button, so
                    // both always show the same state.
                    checkedButton_Mute.Value = _outSenViewData.MuteValue;
                    checkedButton2.Value = _outSenViewData.MuteValue;
                    checkedButton_Invert.Value = _outSenViewData.InvertValue;
                    checkedButton1.Value = _outSenViewData.InvertValue;
                    this.SubTitleValue = _outSenViewData.ChannelName;
                }
            }
        }

        /// <summary>
        /// 设置视图
        /// </summary>
        public override void SetView(EViewType inOrOut)
        {
            base.SetView(inOrOut);
            // This makes the channel selector list the same direction as the view.
            fastOutputChannels1.InOrOut = inOrOut;
            this.BackColor=ConfigHelper.GetColor(SysConfig.OutViewColor);
        }
        
        public override void ChangeLanguage()
        {
            base.ChangeReource();
            base.ChangeLanguage();
            // Button texts and the title are looked up by key for the current culture after the
            // base class has refreshed its resources.
            checkedButton_Invert.MyText = g_rs_man.GetString("OutputSensitivityView_Invert", g_cul);
            checkedButton_Mute.MyText = g_rs_man.GetString("OutputSensitivityView_Mute", g_cul);
            Title = g_rs_man.GetString("OutputSensitivityView_Text", g_cul);
        }
    }
}
