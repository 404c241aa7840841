using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ixdenex.app.Service;
using Ixdenex.app.View.SimpleView.CollectionView;
using Ixdenex.gui;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// The detail panel above the channel strips. It makes the processing views named in its
    /// MainViewData, registers each in
    /// ViewCollection.BaseMainViewDic under its view-data name, and has one bar of buttons per
    /// side that open and close them. Input views edit the current input channel, output views
    /// the current output channel. It also makes the eight DCA/group strips (DcaViewList).
    /// </summary>
    [ToolboxItem(false)]
    public class MainView : BaseView
    {
        private const string In = "Input", Out = "Output";
        private readonly Color _sideColor = Color.FromArgb(78, 95, 114), _currentColor = Color.FromArgb(185, 121, 0);
        private readonly FlowLayoutPanel _bar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 52 };
        private readonly FlowLayoutPanel _viewPanel = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
        private readonly Dictionary<string, Label> _sideLabels = new Dictionary<string, Label>();
        private readonly List<Tuple<FlowViewData, BaseView, CheckBox>> _flows = new List<Tuple<FlowViewData, BaseView, CheckBox>>();

        /// <summary>Raised when the panel closes its floating parts (open channel menus close).</summary>
        public static event EventHandler ResEvent;

        public MainViewData MainViewData { get; } = new MainViewData
        {
            ViewNameSpace = typeof(MainView).Namespace,
            FlowViewDatas =
            {
                Flow("InputSourceView", EViewType.Input, "InputSourceView_Text"),
                Flow("ExpanderView", EViewType.Input, "ExpanderView_Text"),
                Flow("CompressView", EViewType.Input, "CompressView_Text"),
                Flow("AgcView", EViewType.Input, "AGCView_Text"),
                Flow("EqView", EViewType.Input, "EQView_Text"),
                Flow("InAfcMixerView", EViewType.AfcAesAns, "InAFCMixerView_Text", "AFC"),
                Flow("InAnsMixerView", EViewType.AfcAesAns, null, "ANS"),
                Flow("AecView", EViewType.AfcAesAns, null, "AEC"),
                Flow("LimiterView", EViewType.Output, "LimiterView_Text"),
                Flow("OutputSensitivityView", EViewType.Output, "OutputSensitivityView_Text")
            }
        };

        private static FlowViewData Flow(string key, EViewType type, string textKey, string name = null)
        {
            return new FlowViewData { Key = key, ViewDataKey = key + "Data", ViewType = type, ViewTextKey = textKey, ViewName = name ?? key };
        }

        public MainView()
        {
            ChangeReource();
            BorderWidth = 0f;
            Height = _bar.Height + 370 + SystemInformation.HorizontalScrollBarHeight;
            Controls.Add(_viewPanel);
            Controls.Add(_bar);
            CreateDcaViews();
            foreach (var flow in MainViewData.FlowViewDatas)
                CreateView(flow);
        }

        private static string Side(FlowViewData flow) => flow.ViewType == EViewType.Output ? Out : In;

        private void CreateView(FlowViewData flow)
        {
            BaseView view = ViewCollection.GetBaseView(flow.Key, MainViewData.ViewNameSpace);
            view.SetView(flow.ViewType);
            view.ChangeLanguage();
            view.Visible = false;
            SetData(flow, view);
            ViewCollection.AddBaseMainView(flow.ViewDataKey, view);

            string side = Side(flow);
            if (!_sideLabels.ContainsKey(side))
            {
                var label = new Label { Text = g_rs_man.GetString(side == Out ? "MainView_Output" : "MainView_Input", g_cul), AutoSize = false, Size = new Size(70, 20), TextAlign = ContentAlignment.MiddleCenter, BackColor = _sideColor, ForeColor = Color.White };
                _sideLabels.Add(side, label);
                _bar.Controls.Add(label);
            }
            string text = flow.ViewTextKey == null ? flow.ViewName : g_rs_man.GetString(flow.ViewTextKey, g_cul) ?? flow.ViewName;
            var button = new CheckBox { Size = new Size(96, 20), Text = text, Appearance = Appearance.Button, FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleCenter, BackColor = _sideColor };
            // The open view's button is coloured through BackColor: Mono's flat button keeps CheckedBackColor after unchecking.
            button.CheckedChanged += (s, e) => { view.Visible = button.Checked; button.BackColor = button.Checked ? _currentColor : _sideColor; CloseViews(); };
            _bar.Controls.Add(button);
            _viewPanel.Controls.Add(view);
            _flows.Add(Tuple.Create(flow, view, button));
        }

        /// <summary>The bar's texts in the language chosen now.</summary>
        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            ChangeReource();
            foreach (var side in _sideLabels)
                side.Value.Text = g_rs_man.GetString(side.Key == Out ? "MainView_Output" : "MainView_Input", g_cul);
            foreach (var f in _flows)
                f.Item3.Text = f.Item1.ViewTextKey == null ? f.Item1.ViewName : g_rs_man.GetString(f.Item1.ViewTextKey, g_cul) ?? f.Item1.ViewName;
        }

        /// <summary>Gives the view the boxes of the current channel of its side (or the module-wide data).</summary>
        private void SetData(FlowViewData flow, BaseView view)
        {
            Type dataType = Assembly.GetExecutingAssembly().GetType(MainViewData.ViewNameSpace + "." + flow.ViewDataKey, true);
            if (flow.ViewType == EViewType.Input)
                view.ViewData = ViewDataService.GetViewData(dataType, CurrentIoView.CurrentInNumber, EViewType.Input, 0);
            else if (flow.ViewType == EViewType.Output)
                view.ViewData = ViewDataService.GetViewData(dataType, CurrentIoView.CurrentOutNumber, EViewType.Output, 0);
            else
                view.ViewData = ViewDataService.GetViewData(dataType);
        }

        /// <summary>
        /// The DCA/group strips 21..28, each on its DCAer box; they show in the input or output row
        /// while channels are assigned to them.
        /// </summary>
        private static void CreateDcaViews()
        {
            if (ViewCollection.DcaViewList.Count > 0) return;
            ViewCollection.GetView<InputCollectionView>();
            ViewCollection.GetView<OutputCollectionView>();
            var dcas = new List<DcaView>();
            for (int i = 0; i < 8; i++)
            {
                DcaView dca = ViewCollection.GetView<DcaView>("DcaView" + i);
                dca.GroupId = i + 21;
                ViewCollection.DcaViewList.Add(dca);
                dcas.Add(dca);
            }
            for (int i = 0; i < 8; i++)
                dcas[i].ViewData = ViewDataService.GetViewData(typeof(DcaViewData), i);
            Ixdenex.gui.Lib.SelectedBinding.Binding("Dca", dcas.ToArray());
        }

        /// <summary>Marks the bar of side name ("Input"/"Output") as the one the current channel belongs to.</summary>
        public void SetBtnPanel(string name, bool isCurrent)
        {
            foreach (var side in _sideLabels)
                side.Value.BackColor = side.Key == name && isCurrent ? _currentColor : _sideColor;
        }

        /// <summary>Closes the floating parts of the panel (the channel menus of the views).</summary>
        public void CloseViews()
        {
            ResEvent?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Gives every view the boxes of the current parameter set (after a new topology).</summary>
        public void UpdateAllData()
        {
            foreach (var f in _flows)
                SetData(f.Item1, f.Item2);
        }

        public void OpenAllForm() => Open(null, true);
        public void CloseAllForm() => Open(null, false);
        public void OpenInputForm() => Open(In, true);
        public void CloseInputForm() => Open(In, false);
        public void OpenOutputForm() => Open(Out, true);
        public void CloseOutputForm() => Open(Out, false);
        public bool IsClosedAll() => IsClosed(null);
        public bool IsClosedInput() => IsClosed(In);
        public bool IsClosedOutput() => IsClosed(Out);

        private IEnumerable<CheckBox> Buttons(string side) => _flows.Where(f => side == null || Side(f.Item1) == side).Select(f => f.Item3);

        private void Open(string side, bool open)
        {
            foreach (var button in Buttons(side))
                button.Checked = open;
        }

        private bool IsClosed(string side) => Buttons(side).All(b => !b.Checked);
    }
}
