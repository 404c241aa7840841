/*
 * Shows the sixteen receive and sixteen transmit channel names held in the DanteChnViewData from
 * ViewDataService, and lets the user rename them. The constructor adds the grid columns, fills the
 * rows from that data and subscribes to each name's PropertyChanged, then SetStyle attaches the
 * editing handlers. A finished edit writes the cell text into the matching name value, and a name
 * changed elsewhere is copied back into its row by InputNameChanged or OutputNameChanged. The
 * shown code picks the status icons from the meter values once, while rows are added, and Dispose
 * removes the name subscriptions.
 */
namespace Ixdenex.app.SettingForm
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Linq;
    using System.Resources;
    using System.Threading;
    using System.Windows.Forms;
    using Ixdenex.app.Configuration;
    using Ixdenex.app.Langs;
    using Ixdenex.app.Properties;
    using Ixdenex.app.Service;
    using Ixdenex.app.View.SimpleView;
    using Ixdenex.bas.Manager;
    using Ixdenex.bas.NetData;

    /// <summary>
    /// Two grids with sixteen fixed rows each, receive on the left and transmit on the right. Each
    /// row has a channel label, an editable name and a status icon.
    /// </summary>
    public class DanteChnView : Form
    {
        private DanteChnViewData _viewData;
        /// <summary>
        /// Null until ChangeReource runs at the start of UiInit; set together with g_cul.
        /// </summary>
        private ResourceManager g_rs_man;
        private CultureInfo g_cul;
        /// <summary>
        /// dgvRecv shows DanteInChanName and InMeterValues, dgvTrans shows DanteOutChanName and
        /// OutMeterValues; each grid's status column is added in UiInit.
        /// </summary>
        private DataGridView dgvRecv;
        private DataGridView dgvTrans;
        /// <summary>
        /// These are column indexes 0 and 1 in each grid. UiInit and the name handlers address
        /// columns by index, so reordering them would put labels and names in the wrong cells.
        /// </summary>
        private DataGridViewTextBoxColumn chn;
        private DataGridViewTextBoxColumn inChnName;
        private DataGridViewTextBoxColumn outChn;
        private DataGridViewTextBoxColumn outChnName;
        private Label lblin;
        private Label lblout;
        private IContainer components = null;

        public DanteChnView()
        {
            this.InitializeComponent();
            this.RegisterEvent();
            // Rows are added here, before SetStyle, so they keep the designer's template height of
            // 23 rather than the 19 set in SetStyle.
            this.UiInit();
            // SetStyle subscribes the double-click and end-edit handlers each time it runs, so
            // calling it twice on one grid would make each handler run twice.
            this.SetStyle(this.dgvRecv);
            this.SetStyle(this.dgvTrans);
        }

        /// <summary>
        /// The getter always returns the instance from ViewDataService, not _viewData.
        /// </summary>
        public DanteChnViewData MixerViewData
        {
            get
            {
                return this.GetData();
            }
            set
            {
                // Replacing the reference raises no notification and does not move the name
                // subscriptions, and the getter keeps returning the service's object.
                if (this._viewData != value)
                {
                    this._viewData = value;
                }
            }
        }

        private DanteChnViewData GetData()
        {
            // Yields null if the service returns an object of another type.
            return ViewDataService.GetViewData(typeof(DanteChnViewData)) as DanteChnViewData;
        }

        private void SetStyle(DataGridView outlookGrid1)
        {
            // Under Fill the columns split the grid width by FillWeight, so the name column (120)
            // gets more room than the label column (default 100).
            outlookGrid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle()
            {
                BackColor = SystemColors.Window,
                Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0),
                // What .NET reads for an unset ForeColor; Mono keeps it empty and draws the text unseen.
                ForeColor = outlookGrid1.ForeColor,
                SelectionBackColor = SystemColors.Highlight,
                SelectionForeColor = SystemColors.HighlightText,
                Alignment = DataGridViewContentAlignment.MiddleCenter
            };
            outlookGrid1.DefaultCellStyle = dataGridViewCellStyle22;
            // One style object serves both plain and alternating rows, so all rows look alike and
            // any later change to it affects both.
            outlookGrid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle22;
            DataGridViewCellStyle dataGridViewCellStyle28 = new DataGridViewCellStyle()
            {
                Alignment = DataGridViewContentAlignment.MiddleCenter,
                BackColor = SystemColors.Desktop,
                Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0),
                ForeColor = SystemColors.WindowText,
                SelectionBackColor = SystemColors.Highlight,
                SelectionForeColor = SystemColors.HighlightText
            };
            outlookGrid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle28;
            outlookGrid1.GridColor = SystemColors.Control;
            // Only rows added after this line would be 19 high; the sixteen rows already present
            // keep their height.
            outlookGrid1.RowTemplate.Height = 19;
            outlookGrid1.BackgroundColor = SystemColors.Window;
            outlookGrid1.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            outlookGrid1.RowHeadersVisible = false;
            outlookGrid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            outlookGrid1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            outlookGrid1.AllowUserToAddRows = false;
            outlookGrid1.AllowUserToDeleteRows = false;
            outlookGrid1.AllowUserToResizeRows = false;
            // Cells cannot be edited by typing. Editing starts only through the double-click
            // handler.
            outlookGrid1.EditMode = DataGridViewEditMode.EditProgrammatically;
            outlookGrid1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            outlookGrid1.CellDoubleClick += new DataGridViewCellEventHandler(this.OutlookGrid1_CellDClick);
            outlookGrid1.CellEndEdit += new DataGridViewCellEventHandler(this.OutlookGrid1_CellEndEdit);
            
        }

        /// <summary>
        /// Column 0 holds the fixed channel label, so double-clicking it does not start an edit.
        /// </summary>
        private void OutlookGrid1_CellDClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView grid = sender as DataGridView;
            // BeginEdit(true) selects the whole cell text, so typing replaces the name instead of
            // appending to it.
            if (e.ColumnIndex != 0)
                grid.BeginEdit(true);
        }

        /// <summary>
        /// The grid's Tag ("in" or "out", set in InitializeComponent) selects the name array. Row
        /// index equals channel index because rows were added in channel order 0 to 15.
        /// </summary>
        private void OutlookGrid1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // The cell text is stored as typed; this view does not add back the trailing NULs it
            // strips when loading names.
            if ((string)(sender as DataGridView).Tag == "in")
                this.MixerViewData.DanteInChanName[e.RowIndex].Value = (sender as DataGridView)[e.ColumnIndex, e.RowIndex].Value.ToString();
            else
                this.MixerViewData.DanteOutChanName[e.RowIndex].Value = (sender as DataGridView)[e.ColumnIndex, e.RowIndex].Value.ToString();
        }

        /// <summary>
        /// Any language other than en-US, zh-CN or zh-CHT, including null, gets the fr table; the
        /// culture is always the thread's current culture.
        /// </summary>
        private void ChangeReource()
        {
            switch (DeviceConfig.SysConfig.Language)
            {
                case "en-US":
                    this.g_rs_man = en.ResourceManager;
                    this.g_cul = Thread.CurrentThread.CurrentCulture;
                    return;

                case "zh-CN":
                    this.g_rs_man = chs.ResourceManager;
                    this.g_cul = Thread.CurrentThread.CurrentCulture;
                    return;

                case "zh-CHT":
                    this.g_rs_man = cht.ResourceManager;
                    this.g_cul = Thread.CurrentThread.CurrentCulture;
                    return;
            }
            this.g_rs_man = fr.ResourceManager;
            this.g_cul = Thread.CurrentThread.CurrentCulture;
        }

        private void UiInit()
        {
            // Must come first: g_rs_man is null until this call, and every caption below reads it.
            this.ChangeReource();
            this.lblin.Text = this.g_rs_man.GetString("DanteChnView_lblin", this.g_cul);
            this.lblout.Text = this.g_rs_man.GetString("DanteChnView_lblout", this.g_cul);
            this.lblin.ForeColor = Color.Black;
            this.lblout.ForeColor = Color.Black;

            // Columns 0 and 1 are the designer's label and name columns, so these headers replace
            // the designer placeholders.
            dgvRecv.Columns[0].HeaderText = this.g_rs_man.GetString("DanteChnView_Chn", this.g_cul);
            dgvRecv.Columns[1].HeaderText = this.g_rs_man.GetString("DanteChnView_Chn_Name", this.g_cul);
            dgvTrans.Columns[0].HeaderText = this.g_rs_man.GetString("DanteChnView_Chn", this.g_cul);
            dgvTrans.Columns[1].HeaderText = this.g_rs_man.GetString("DanteChnView_Chn_Name", this.g_cul);
            // The array index is the value returned by GetMeterValue: 0 grey, 1 green, 2 red.
            Image[] images = new Image[3];
            images[0] = Resources.metering_icon_grey;
            images[1] = Resources.metering_icon_green;
            images[2] = Resources.metering_icon_red;

            // A separate column is built for each grid because a DataGridViewColumn can belong to
            // only one DataGridView; the images array is shared by both.
            DataGridViewPicColumn colPics = new DataGridViewPicColumn(images)
            {
                HeaderText = this.g_rs_man.GetString("DanteChnView_Status", this.g_cul),
                Width = 30
            };

            this.dgvRecv.Columns.Add(colPics);

            DataGridViewPicColumn colPicsOut = new DataGridViewPicColumn(images)
            {
                HeaderText = this.g_rs_man.GetString("DanteChnView_Status", this.g_cul),
                Width = 30
            };

            this.dgvTrans.Columns.Add(colPicsOut);
            this.dgvRecv.RowHeadersDefaultCellStyle.Padding = new Padding(this.dgvRecv.RowHeadersWidth);
            // DanteInChanName and InMeterValues must each hold at least 16 entries. Names are
            // trimmed of trailing NUL characters before display.
            for (int i = 0; i < 16; i++)
            {
                // Cell order must match column order: label, name, then the status column added
                // above.
                this.dgvRecv.Rows.Add(new object[] {
                    this.g_rs_man.GetString("AGCView_Input", this.g_cul)+(i+1).ToString(),
                    this.MixerViewData.DanteInChanName[i].Value.TrimEnd('\0'),
                    GetMeterValue(this.MixerViewData.InMeterValues[i].Value)
                });
                // Keeps the name cell in step when the bound value changes outside this grid.
                this.MixerViewData.DanteInChanName[i].PropertyChanged += this.InputNameChanged;
            }
          
            this.dgvTrans.RowHeadersDefaultCellStyle.Padding = new Padding(this.dgvRecv.RowHeadersWidth);
            for (int i = 0; i < 16; i++)
            {
                // For i = 0 the label cell holds the AGCView_Output string followed by "1", and
                // for i = 15 it is followed by "16". DanteOutChanName and OutMeterValues need at
                // least 16 entries.
                this.dgvTrans.Rows.Add(new object[] { this.g_rs_man.GetString("AGCView_Output", this.g_cul) + (i + 1).ToString(), this.MixerViewData.DanteOutChanName[i].Value.TrimEnd('\0'), GetMeterValue(this.MixerViewData.OutMeterValues[i].Value) 
                });
                // Each subscription added here has a matching removal in Dispose.
                this.MixerViewData.DanteOutChanName[i].PropertyChanged += this.OutputNameChanged;
            }
        }

        /// <summary>
        /// Returns an icon index: below -61 gives 0, anything else gives 1. For example, -70 gives
        /// 0, while -61 and -20 both give 1. NaN fails the comparison, so it gives 1.
        /// </summary>
        private int GetMeterValue(float val)
        {
            if (val < -61) 
                return 0;
            else
                return 1;
        }

        /// <summary>
        /// Finds the row whose bound name raised the event. The range check skips senders that are
        /// not in the array, since FindIndex returns -1 for them.
        /// </summary>
        private void InputNameChanged(object sender, PropertyChangedEventArgs e)
        {
            var inName = sender as NotifyValue<string>;
            // ToList copies the array on every change so FindIndex can be used; with sixteen
            // entries the scan stays short.
            var index = this.MixerViewData.DanteInChanName.ToList().FindIndex(d => d == inName);
            if (index >= 0 && index < this.MixerViewData.DanteInChanName.Length)
                this.dgvRecv.Rows[index].Cells[1].Value = inName.Value.TrimEnd('\0');
        }

        private void OutputNameChanged(object sender, PropertyChangedEventArgs e)
        {
            var outName = sender as NotifyValue<string>;
            var index = this.MixerViewData.DanteOutChanName.ToList().FindIndex(d => d == outName);
            if (index >= 0 && index < this.MixerViewData.DanteOutChanName.Length)
                this.dgvTrans.Rows[index].Cells[1].Value = outName.Value.TrimEnd('\0');
        }

        private void RegisterEvent()
        {

        }

        /// <summary>
        /// Keeps row header text equal to the 1-based row position, for the added rows and every
        /// row after them.
        /// </summary>
        private void DataGridView1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Renumbers dgvRecv whichever grid raised the event. For RowIndex 3 and RowCount 2,
            // rows 3 and 4 get headers "4" and "5", then the second loop numbers rows 5 onward as
            // "6", "7" and so on.
            for (int i = 0; i < e.RowCount; i++)
            {
                dgvRecv.Rows[e.RowIndex + i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvRecv.Rows[e.RowIndex + i].HeaderCell.Value = (e.RowIndex + i + 1).ToString();
            }

            for (int i = e.RowIndex + e.RowCount; i < dgvRecv.Rows.Count; i++)
            {
                dgvRecv.Rows[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvRecv.Rows[i].HeaderCell.Value = (i + 1).ToString();
            }
        }

        private void dgvRecv_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // Nothing to renumber once the grid is empty.
            if (dgvRecv.Rows.Count != 0)
            {
                // After a removal, RowIndex points at the row that moved up into the gap. Removing
                // row 2 from five rows leaves four: the first loop sets row 2 to "3", and the
                // second sets row 3 to "4".
                for (int i = 0; i < e.RowCount; i++)
                {
                    dgvRecv.Rows[e.RowIndex + i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvRecv.Rows[e.RowIndex + i].HeaderCell.Value = (e.RowIndex + i + 1).ToString();
                }

                for (int i = e.RowIndex + e.RowCount; i < dgvRecv.Rows.Count; i++)
                {
                    dgvRecv.Rows[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvRecv.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // A closed page stops following the names: Mono empties its grids when it is disposed.
            foreach (var name in this.MixerViewData.DanteInChanName) name.PropertyChanged -= this.InputNameChanged;
            foreach (var name in this.MixerViewData.DanteOutChanName) name.PropertyChanged -= this.OutputNameChanged;
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The header and label texts here are placeholders that UiInit replaces,
        /// and the row template height of 23 is the height the sixteen channel rows get.
        /// </summary>
        private void InitializeComponent()
        {
            var dataGridViewCellStyle3 = new DataGridViewCellStyle();
            var dataGridViewCellStyle4 = new DataGridViewCellStyle();
            var dataGridViewCellStyle5 = new DataGridViewCellStyle();
            var dataGridViewCellStyle6 = new DataGridViewCellStyle();
            var dataGridViewCellStyle7 = new DataGridViewCellStyle();
            var dataGridViewCellStyle8 = new DataGridViewCellStyle();
            this.dgvRecv = new System.Windows.Forms.DataGridView();
            this.chn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inChnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTrans = new System.Windows.Forms.DataGridView();
            this.outChn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.outChnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblin = new System.Windows.Forms.Label();
            this.lblout = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTrans)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvRecv
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvRecv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = DevManager.GlobalFont;
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRecv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvRecv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRecv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chn,
            this.inChnName});
            this.dgvRecv.Location = new System.Drawing.Point(30, 55);
            this.dgvRecv.MultiSelect = false;
            this.dgvRecv.Name = "dgvRecv";
            this.dgvRecv.RowTemplate.Height = 23;
            this.dgvRecv.Size = new System.Drawing.Size(270, 319);
            this.dgvRecv.TabIndex = 0;
            this.dgvRecv.Tag = "in";
            // 
            // chn
            // 
            this.chn.HeaderText = "通道";
            this.chn.Name = "chn";
            this.chn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.chn.Width = 80;
            // 
            // inChnName
            // 
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            this.inChnName.DefaultCellStyle = dataGridViewCellStyle5;
            this.inChnName.FillWeight = 120F;
            this.inChnName.HeaderText = "通道名称";
            this.inChnName.Name = "inChnName";
            this.inChnName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.inChnName.Width = 115;
            // 
            // dgvTrans
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvTrans.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = DevManager.GlobalFont;
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTrans.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvTrans.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTrans.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.outChn,
            this.outChnName});
            this.dgvTrans.Location = new System.Drawing.Point(345, 55);
            this.dgvTrans.MultiSelect = false;
            this.dgvTrans.Name = "dgvTrans";
            this.dgvTrans.RowTemplate.Height = 23;
            this.dgvTrans.Size = new System.Drawing.Size(270, 319);
            this.dgvTrans.TabIndex = 1;
            this.dgvTrans.Tag = "out";
            // 
            // outChn
            // 
            this.outChn.HeaderText = "通道";
            this.outChn.Name = "outChn";
            this.outChn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.outChn.Width = 80;
            // 
            // outChnName
            // 
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Black;
            this.outChnName.DefaultCellStyle = dataGridViewCellStyle8;
            this.outChnName.FillWeight = 120F;
            this.outChnName.HeaderText = "通道名称";
            this.outChnName.Name = "outChnName";
            this.outChnName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.outChnName.Width = 115;
            // 
            // lblin
            // 
            this.lblin.AutoSize = true;
            this.lblin.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblin.Location = new System.Drawing.Point(32, 31);
            this.lblin.Name = "lblin";
            this.lblin.Size = new System.Drawing.Size(41, 12);
            this.lblin.TabIndex = 2;
            this.lblin.Text = "label1";
            // 
            // lblout
            // 
            this.lblout.AutoSize = true;
            this.lblout.Location = new System.Drawing.Point(343, 31);
            this.lblout.Name = "lblout";
            this.lblout.Size = new System.Drawing.Size(41, 12);
            this.lblout.TabIndex = 2;
            this.lblout.Text = "label1";
            // 
            // DanteChnView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(184)))), ((int)(((byte)(190)))));
            this.ClientSize = new System.Drawing.Size(655, 400);
            this.Controls.Add(this.lblout);
            this.Controls.Add(this.lblin);
            this.Controls.Add(this.dgvTrans);
            this.Controls.Add(this.dgvRecv);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DanteChnView";
            this.Text = "DanteChnView";
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTrans)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
