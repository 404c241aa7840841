namespace Ixdenex.app.View.SimpleView.CollectionView
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.Linq;
    using System.Windows.Forms;
    using Ixdenex.app.Service;
    using Ixdenex.bas.NetData;
    using Ixdenex.gui.Lib;

    /// <summary>
    /// A row of channel strips, one per channel of the module (GroupId = channel), followed by the
    /// DCA/group strips in use on this side. The masters switch one flag on every channel at once.
    /// </summary>
    [ToolboxItem(false)]
    public abstract class ChanCollectionView : BaseCollectionView
    {
        private readonly string _group;
        private readonly Type _dataType;
        private readonly Func<int, BaseView> _strip;
        private readonly List<Color> _colors = new List<Color>();
        private readonly List<bool> _visiable = new List<bool>();
        private int _chanCount;

        protected ChanCollectionView(string group, Type dataType, Func<int, BaseView> strip)
        {
            _group = group;
            _dataType = dataType;
            _strip = strip;
            UpdateViewData();
        }

        /// <summary>The channel strips by channel number, then the DCA/group strips shown here.</summary>
        public List<BaseView> ViewList { get; } = new List<BaseView>();

        protected abstract int ChanCount { get; }

        protected abstract Color DefaultColor { get; }

        protected IEnumerable<IViewData> ChanData => ViewList.Take(_chanCount).Select(v => v.ViewData);

        /// <summary>A local switch (never sent itself) that writes its value into box(data) of every channel.</summary>
        protected NotifyValue<bool> Master(Func<IViewData, NotifyValue<bool>> box)
        {
            var master = new NotifyValue<bool>(isChanged: false);
            master.PropertyChanged += (s, e) => { foreach (var d in ChanData) box(d).Value = master.Value; };
            return master;
        }

        /// <summary>
        /// Gives every strip the boxes of its channel in the current parameter set; strips are made
        /// or dropped when the module's channel count changed.
        /// </summary>
        public void UpdateViewData()
        {
            int count = ChanCount;
            if (count != _chanCount)
            {
                var dcas = ViewList.Skip(_chanCount).ToList();
                ViewList.Clear();
                for (int i = 0; i < count; i++)
                {
                    // A strip's meter updates are marshalled with BeginInvoke, which needs its window handle.
                    BaseView strip = _strip(i);
                    strip.CreateControl();
                    ViewList.Add(strip);
                }
                ViewList.AddRange(dcas);
                _chanCount = count;
                SelectedBinding.Binding(_group, ViewList.Take(count).ToArray());
                CurrentIoView.Binding(_group, ViewList.Take(count).Where(v => !v.CanCurrent).ToArray());
                ShowViews();
            }
            for (int i = 0; i < count; i++)
                ViewList[i].ViewData = ViewDataService.GetViewData(_dataType, i);
            SetAllViewColor();
        }

        /// <summary>
        /// Applies the channel table of the channel settings (table "Config": ChnIndex, Color, and
        /// the display flag) row by row: strip colour and whether the strip is shown.
        /// </summary>
        public void ReflashView(DataSet data)
        {
            _colors.Clear();
            _visiable.Clear();
            foreach (DataRow row in data.Tables["Config"].Rows)
            {
                string text = row["Color"].ToString();
                int argb;
                _colors.Add(int.TryParse(text, NumberStyles.HexNumber, null, out argb) ? Color.FromArgb(argb) : Color.FromName(text));
                bool show;
                _visiable.Add(!bool.TryParse(row[2].ToString(), out show) || show);
            }
            ShowViews();
            SetAllViewColor();
        }

        public bool IsVisiable(int ch)
        {
            return ch >= _visiable.Count || _visiable[ch];
        }

        /// <summary>Gives every channel strip its own colour again (the channel table's, else the configured one).</summary>
        public void SetAllViewColor()
        {
            for (int i = 0; i < _chanCount; i++)
                ViewList[i].BackColor = i < _colors.Count && _colors[i].A != 0 ? _colors[i] : DefaultColor;
        }

        /// <summary>Shows the strip of DCA/group dcaIndex (ViewCollection.DcaViewList) here, as DCA (type 0) or group.</summary>
        public void AddDcaView(int dcaIndex, int type)
        {
            DcaView dca = ViewCollection.DcaViewList[dcaIndex];
            dca.ViewUiChange(type);
            if (ViewList.Contains(dca)) return;
            ViewList.Add(dca);
            AddView(dca);
            FitWidth();
        }

        public void RemoveDcaView(int dcaIndex)
        {
            DcaView dca = ViewCollection.DcaViewList[dcaIndex];
            if (ViewList.Remove(dca))
                RemoveView(dca);
            FitWidth();
        }

        private void ShowViews()
        {
            RemoveView(PageFlowLayoutPanel.Controls.OfType<BaseView>().ToArray());
            AddView(ViewList.ToArray());
            FitWidth();
        }

        /// <summary>The row is as wide as its strips; the main window's panel slides it.</summary>
        private void FitWidth()
        {
            // One strip per channel stays in the row (the main window indexes them); hidden ones only hide,
            // also after the panel's UpdatePanelStatus (adding or removing a DCA/group strip) showed every strip.
            for (int i = 0; i < _chanCount; i++) ViewList[i].Visible = IsVisiable(i);
            Width = ViewList.Where((v, i) => i >= _chanCount || IsVisiable(i)).Sum(c => c.Width + c.Margin.Horizontal);
        }
    }
}
