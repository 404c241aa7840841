/*
 * Edits per-channel settings for a device's inputs and outputs, stored as XML tables in the Config
 * folder next to the executable. The constructor reads InChannel.xml and OutChannel.xml into two
 * DataSets and builds each grid's columns from the columns of the "Config" table. It then fills
 * the rows, applies localized header texts and hides rows past the device's channel counts. Saving
 * rebuilds a "Config" table from each grid, writes it back and hands the DataSet to the matching
 * collection view. Restoring defaults loads rows from the default files into the existing columns
 * and then saves them straight away.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using Ixdenex.app.Configuration;
using Ixdenex.app.Lib;
using Ixdenex.app.Service;
using Ixdenex.app.View.SimpleView.CollectionView;
using Ixdenex.bas;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.Manager;
using Ixdenex.gui.Controls;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.SettingForm
{
	public class ChanConfigForm : Form
	{
		private const string InFileName = "InChannel.xml";

		private const string OutFileName = "OutChannel.xml";

		private const string InDefFileName = "In.Default.xml";

		private const string OutDefFileName = "Out.Default.xml";

		/// <summary>
		/// Holds the input channel table named "Config". Restoring defaults replaces this DataSet,
		/// and saving clears it and refills it, so it is the same object the input view receives on
		/// refresh.
		/// </summary>
		private DataSet _inData;

		private DataSet _outData;

		private MyGroupBox groupBox1;

		private DataGridView dataGridView_Input;

		private MyGroupBox myGroupBox1;

		private DataGridView dataGridView_Output;

		private Button btnApply_Output;

		private Button btnApply_Input;

		private UPanel _uPanel1;

		private Button button_SetDefault;

		private ResourceManager g_rs_man;

		/// <summary>
		/// Passed with every GetString lookup. It is always the current thread culture, whichever
		/// resource set was chosen.
		/// </summary>
		private CultureInfo g_cul;

		private IContainer components = null;

		public ChanConfigForm()
		{
			InitializeComponent();
			// Must run before any resource lookup, because g_rs_man is null until it is set here.
			ChangeReource();
			FormClosed += Form_Closed;
			btnApply_Input.Text = g_rs_man.GetString("GPIOForm_btnApply", g_cul);
			btnApply_Output.Text = g_rs_man.GetString("GPIOForm_btnApply", g_cul);
			button_SetDefault.Text = g_rs_man.GetString("SetDefault_Text", g_cul);
			SetStyle(dataGridView_Input);
			SetStyle(dataGridView_Output);
			_inData = new DataSet();
			_outData = new DataSet();
			// ReadXml throws if a file is missing or malformed, so the form cannot be constructed
			// without both channel files.
			LoadInData(Application.StartupPath + "\\Config\\InChannel.xml");
			LoadOutData(Application.StartupPath + "\\Config\\OutChannel.xml");
			// The file must contain a table named Config. Otherwise the indexer returns null and
			// LoadGridValuesFromTable throws on its first access to the columns.
			DataTable data = _inData.Tables["Config"];
			LoadGridValuesFromTable(ref dataGridView_Input, data);
			DataTable data2 = _outData.Tables["Config"];
			LoadGridValuesFromTable(ref dataGridView_Output, data2);
			// Columns exist only after the grids are loaded, so header setup has to come after
			// loading.
			dataGridView_Input.Columns[0].Name = "ChnIndex";
			dataGridView_Input.Columns[0].Width = 60;
			dataGridView_Input.Columns[0].HeaderText = g_rs_man.GetString("DanteChnView_Chn", g_cul);
			dataGridView_Input.Columns[1].HeaderText = g_rs_man.GetString("ChanConfigForm_Color", g_cul);
			dataGridView_Input.Columns[2].HeaderText = g_rs_man.GetString("ChanConfigForm_Dis", g_cul);
			// The text column has no name of its own, and SaveGridValuesToDataTable uses grid
			// column names as file column names. Without this, saved files would lose the ChnIndex
			// column name.
			dataGridView_Output.Columns[0].Name = "ChnIndex";
			dataGridView_Output.Columns[0].Width = 60;
			dataGridView_Output.Columns[0].HeaderText = g_rs_man.GetString("DanteChnView_Chn", g_cul);
			dataGridView_Output.Columns[1].HeaderText = g_rs_man.GetString("ChanConfigForm_Color", g_cul);
			dataGridView_Output.Columns[2].HeaderText = g_rs_man.GetString("ChanConfigForm_Dis", g_cul);
			groupBox1.Text = g_rs_man.GetString("AGCView_Input", g_cul);
			myGroupBox1.Text = g_rs_man.GetString("AGCView_Output", g_cul);
			// The index column is locked so that each saved row keeps the channel number it was
			// loaded with.
			dataGridView_Input.Columns[0].ReadOnly = true;
			dataGridView_Output.Columns[0].ReadOnly = true;
			// Sorting stays off because SetVisiable hides rows by position and assumes row order
			// follows channel order.
			for (int i = 0; i < dataGridView_Input.Columns.Count; i++)
			{
				dataGridView_Input.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
			}
			for (int j = 0; j < dataGridView_Output.Columns.Count; j++)
			{
				dataGridView_Output.Columns[j].SortMode = DataGridViewColumnSortMode.NotSortable;
			}
			// Runs after the rows exist, because it hides rows by position.
			SetVisiable();
			FormCommons.ChangeFontSize(Controls);
		}

		/// <summary>
		/// Any language other than the three listed falls back to the fr resources. The culture is
		/// always the current thread culture.
		/// </summary>
		private void ChangeReource()
		{
			switch (DeviceConfig.SysConfig.Language)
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

		/// <summary>
		/// Hides rows from the device channel count up to row 16. For example, with 8 inputs, rows
		/// 8 to 15 are hidden. Rows at 16 and beyond are never hidden. Hidden rows are still saved.
		/// </summary>
		private void SetVisiable()
		{
			for (int i = (int)BasicConfig.ModuleInfo.InChnnNum; i < 16; i++)
			{
				// This guard covers files with fewer rows than the channel count. For example,
				// with 4 inputs and a file of 10 rows, rows 4 to 9 are hidden and the loop skips
				// 10 to 15.
				if (dataGridView_Input.Rows.Count > i)
				{
					dataGridView_Input.Rows[i].Visible = false;
				}
			}
			for (int j = (int)BasicConfig.ModuleInfo.OutChnnNum; j < 16; j++)
			{
				if (dataGridView_Output.Rows.Count > j)
				{
					dataGridView_Output.Rows[j].Visible = false;
				}
			}
		}

		/// <summary>
		/// The form disposes itself on close, so it cannot be shown again.
		/// </summary>
		private void Form_Closed(object sender, FormClosedEventArgs e)
		{
			Dispose();
		}

		/// <summary>
		/// A file written by WriteXml carries no schema, so ReadXml infers every column as text.
		/// The converters below therefore parse colours and flags from strings.
		/// </summary>
		private void LoadInData(string lclFileName)
		{
			_inData.ReadXml(lclFileName);
		}

		private void LoadOutData(string lclFileName)
		{
			_outData.ReadXml(lclFileName);
		}

		/// <summary>
		/// Grid columns are added in the table's column order, and row cells are then filled by the
		/// same position counter. This keeps grid column k tied to table column k, which the save
		/// method depends on when it maps columns back by index.
		/// </summary>
		private void LoadGridValuesFromTable(ref DataGridView dv, DataTable data)
		{
			// One checkbox column instance is reused, so the table can hold only one column
			// besides ChnIndex and Color. The constructor also expects exactly three columns.
			DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn = new DataGridViewCheckBoxColumn();
			ColorPickerColumn dataGridViewColumn = new ColorPickerColumn
			{
				Name = "Color"
			};
			dv.SuspendLayout();
			foreach (DataColumn column in data.Columns)
			{
				if (column.ColumnName == "Color")
				{
					dv.Columns.Add(dataGridViewColumn);
				}
				else if (column.ColumnName == "ChnIndex")
				{
					dv.Columns.Add(new DataGridViewTextBoxColumn());
				}
				else
				{
					dataGridViewCheckBoxColumn.Name = column.ColumnName;
					dv.Columns.Add(dataGridViewCheckBoxColumn);
				}
			}
			// Each table row becomes one grid row, including rows that SetVisiable hides
			// afterwards.
			foreach (DataRow row in data.Rows)
			{
				int num = 0;
				int index = dv.Rows.Add();
				foreach (DataColumn column2 in data.Columns)
				{
					if (column2.ColumnName == "Color")
					{
						string text = row[num].ToString();
						int value;
						// Hex text becomes an ARGB colour, and anything else is looked up as a
						// colour name. For example, "ffff0000" gives opaque red and "Red" gives
						// the named red. Saving writes Color.Name, which produces those same two
						// forms.
						Color color = (int.TryParse(text, NumberStyles.HexNumber, null, out value) ? Color.FromArgb(value) : Color.FromName(text));
						dv.Rows[index].Cells[num].Value = color;
					}
					else if (column2.ColumnName == "ChnIndex")
					{
						// The channel index is copied unchanged, usually as the text read from the
						// file.
						dv.Rows[index].Cells[num].Value = row[num];
					}
					else
					{
						// Convert.ToBoolean accepts "True" or "false" in any letter case, so a
						// flag saved as "True" loads as checked. Other text, such as "1" or an
						// empty value, throws.
						dv.Rows[index].Cells[num].Value = Convert.ToBoolean(row[num]);
					}
					num++;
				}
			}
			dv.ResumeLayout();
		}

		/// <summary>
		/// Adds rows only and relies on the columns built in the constructor, so the default files
		/// must list their columns in the same order as the local files.
		/// </summary>
		private void LoadDefGridValuesFromTable(ref DataGridView dv, DataTable data)
		{
			dv.SuspendLayout();
			// The caller clears the rows first, so these rows replace the grid contents rather
			// than add to them.
			foreach (DataRow row in data.Rows)
			{
				int num = 0;
				int index = dv.Rows.Add();
				foreach (DataColumn column in data.Columns)
				{
					if (column.ColumnName == "Color")
					{
						string text = row[num].ToString();
						int value;
						// Colour text is parsed the same way as in LoadGridValuesFromTable, so a
						// default file can hold either hex ARGB text or a colour name.
						Color color = (int.TryParse(text, NumberStyles.HexNumber, null, out value) ? Color.FromArgb(value) : Color.FromName(text));
						dv.Rows[index].Cells[num].Value = color;
					}
					else if (column.ColumnName == "ChnIndex")
					{
						dv.Rows[index].Cells[num].Value = row[num];
					}
					else
					{
						dv.Rows[index].Cells[num].Value = Convert.ToBoolean(row[num]);
					}
					num++;
				}
			}
			dv.ResumeLayout();
		}

		/// <summary>
		/// Runs after InitializeComponent, so these values override the designer's. For example,
		/// selection becomes single cells instead of full rows, and row headers are hidden.
		/// </summary>
		private void SetStyle(DataGridView outlookGrid1)
		{
			outlookGrid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle
			{
				BackColor = SystemColors.Window,
				Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0),
				ForeColor = SystemColors.ControlText,
				SelectionBackColor = SystemColors.Highlight,
				SelectionForeColor = SystemColors.HighlightText,
				Alignment = DataGridViewContentAlignment.MiddleCenter
			};
			outlookGrid1.DefaultCellStyle = dataGridViewCellStyle;
			outlookGrid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle
			{
				Alignment = DataGridViewContentAlignment.MiddleCenter,
				BackColor = SystemColors.Desktop,
				Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0),
				ForeColor = SystemColors.WindowText,
				SelectionBackColor = SystemColors.Highlight,
				SelectionForeColor = SystemColors.HighlightText
			};
			outlookGrid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
			outlookGrid1.GridColor = SystemColors.Control;
			outlookGrid1.RowTemplate.Height = 23;
			outlookGrid1.BackgroundColor = SystemColors.Window;
			outlookGrid1.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
			outlookGrid1.RowHeadersVisible = false;
			outlookGrid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			outlookGrid1.SelectionMode = DataGridViewSelectionMode.CellSelect;
			outlookGrid1.AllowUserToAddRows = false;
			outlookGrid1.AllowUserToDeleteRows = false;
			outlookGrid1.AllowUserToResizeRows = false;
			outlookGrid1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		}

		/// <summary>
		/// Builds a new table with one row per grid row, hidden rows included. Each column is named
		/// after its grid column, which is why the constructor names the index column.
		/// </summary>
		private DataTable SaveGridValuesToDataTable(DataGridView dv, string dataTableName)
		{
			DataTable dataTable = new DataTable(dataTableName);
			int count = dv.Columns.Count;
			int count2 = dv.Rows.Count;
			for (int i = 0; i < count; i++)
			{
				// Every column is saved as text, including the flag column.
				DataColumn column = new DataColumn
				{
					DataType = Type.GetType("System.String"),
					ColumnName = dv.Columns[i].Name
				};
				dataTable.Columns.Add(column);
			}
			for (int j = 0; j < count2; j++)
			{
				DataRow dataRow = dataTable.NewRow();
				for (int k = 0; k < count; k++)
				{
					// Only the exact ColorPickerCell type counts as a colour cell. Every other
					// cell's value is stored as is.
					if (dv.Rows[j].Cells[k].GetType() == typeof(ColorPickerCell))
					{
						// Colour cells must hold a Color here, or the cast throws.
						Color color = (Color)dv.Rows[j].Cells[k].Value;
						dataRow[k] = color.Name;
					}
					else
					{
						// Checkbox values are booleans and become "True" or "False" text in the
						// string column, which Convert.ToBoolean reads back on the next load.
						dataRow[k] = dv.Rows[j].Cells[k].Value;
					}
				}
				dataTable.Rows.Add(dataRow);
			}
			return dataTable;
		}

		private void btnApply_Input_Click(object sender, EventArgs e)
		{
			// A DataSet cannot hold two tables with the same name, so the old "Config" table goes
			// first. The loaders read the table back by that name.
			_inData.Tables.Clear();
			DataTable dataTable = SaveGridValuesToDataTable(dataGridView_Input, "Config");
			_inData.Tables.Add(dataTable);
			// WriteXml with only a path writes no schema, so the next load infers string columns
			// again.
			_inData.WriteXml(Application.StartupPath + "\\Config\\InChannel.xml");
			InputCollectionView view = ViewCollection.GetView<InputCollectionView>();
			// The view receives the whole DataSet, and it is the same object this form keeps and
			// clears on the next save.
			view.ReflashView(_inData);
		}

		/// <summary>
		/// The only visible save button. It saves the input table as well as the output table,
		/// writing both files and refreshing both views.
		/// </summary>
		private void btnApply_Output_Click(object sender, EventArgs e)
		{
			// The input file is written and its view refreshed before the output table is built.
			// If the output save fails, the input changes have already been applied.
			_inData.Tables.Clear();
			DataTable dataTable = SaveGridValuesToDataTable(dataGridView_Input, "Config");
			_inData.Tables.Add(dataTable);
			_inData.WriteXml(Application.StartupPath + "\\Config\\InChannel.xml");
			InputCollectionView view = ViewCollection.GetView<InputCollectionView>();
			view.ReflashView(_inData);
			_outData.Tables.Clear();
			DataTable dataTable2 = SaveGridValuesToDataTable(dataGridView_Output, "Config");
			_outData.Tables.Add(dataTable2);
			_outData.WriteXml(Application.StartupPath + "\\Config\\OutChannel.xml");
			OutputCollectionView view2 = ViewCollection.GetView<OutputCollectionView>();
			view2.ReflashView(_outData);
		}

		private void button_SetDefault_Click(object sender, EventArgs e)
		{
			// Only rows are cleared. The columns built in the constructor stay and are reused by
			// LoadDefGridValuesFromTable.
			dataGridView_Input.Rows.Clear();
			dataGridView_Output.Rows.Clear();
			// Fresh DataSets are needed because ReadXml into the old ones would merge the default
			// rows into the loaded tables.
			_inData = new DataSet();
			_outData = new DataSet();
			LoadInData(Application.StartupPath + "\\Config\\In.Default.xml");
			LoadOutData(Application.StartupPath + "\\Config\\Out.Default.xml");
			DataTable data = _inData.Tables["Config"];
			LoadDefGridValuesFromTable(ref dataGridView_Input, data);
			DataTable data2 = _outData.Tables["Config"];
			LoadDefGridValuesFromTable(ref dataGridView_Output, data2);
			// The rows added from the defaults start visible, so hiding by channel count has to be
			// applied again.
			SetVisiable();
			// This rewrites both local channel files with the defaults just loaded and refreshes
			// both views, so restoring defaults cannot be undone by cancelling.
			btnApply_Output_Click(null, null);
		}

		/// <summary>
		/// Releases the designer component container when one exists, then lets the base form
		/// dispose its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout for the two grids, the group boxes, the divider panel and the three
		/// buttons. The constructor overwrites the button and group box texts with resource strings
		/// and overrides several grid settings through SetStyle. The input save button is hidden
		/// here, and only the output save and default buttons are reachable.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			myGroupBox1 = new Ixdenex.gui.Controls.MyGroupBox();
			dataGridView_Output = new System.Windows.Forms.DataGridView();
			groupBox1 = new Ixdenex.gui.Controls.MyGroupBox();
			dataGridView_Input = new System.Windows.Forms.DataGridView();
			btnApply_Output = new System.Windows.Forms.Button();
			btnApply_Input = new System.Windows.Forms.Button();
			_uPanel1 = new Ixdenex.gui.UserControls.UPanel();
			button_SetDefault = new System.Windows.Forms.Button();
			myGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)dataGridView_Output).BeginInit();
			groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)dataGridView_Input).BeginInit();
			SuspendLayout();
			myGroupBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
			myGroupBox1.BorderColor = System.Drawing.Color.FromArgb(109, 117, 125);
			myGroupBox1.Controls.Add(dataGridView_Output);
			myGroupBox1.ForeColor = System.Drawing.SystemColors.ControlText;
			myGroupBox1.InnerborderColor = System.Drawing.Color.FromArgb(191, 200, 209);
			myGroupBox1.Location = new System.Drawing.Point(311, 22);
			myGroupBox1.Name = "myGroupBox1";
			myGroupBox1.Size = new System.Drawing.Size(280, 329);
			myGroupBox1.TabIndex = 33;
			myGroupBox1.TabStop = false;
			myGroupBox1.Text = "输出";
			dataGridView_Output.AllowUserToAddRows = false;
			dataGridView_Output.AllowUserToDeleteRows = false;
			dataGridView_Output.AllowUserToResizeColumns = false;
			dataGridView_Output.AllowUserToResizeRows = false;
			dataGridView_Output.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
			dataGridView_Output.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridView_Output.Dock = System.Windows.Forms.DockStyle.Top;
			dataGridView_Output.Location = new System.Drawing.Point(3, 17);
			dataGridView_Output.Margin = new System.Windows.Forms.Padding(0);
			dataGridView_Output.MultiSelect = false;
			dataGridView_Output.Name = "dataGridView_Output";
			dataGridView_Output.RowHeadersWidth = 26;
			dataGridView_Output.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			dataGridView_Output.RowTemplate.Height = 23;
			dataGridView_Output.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			dataGridView_Output.Size = new System.Drawing.Size(274, 309);
			dataGridView_Output.TabIndex = 0;
			groupBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
			groupBox1.BorderColor = System.Drawing.Color.FromArgb(109, 117, 125);
			groupBox1.Controls.Add(dataGridView_Input);
			groupBox1.ForeColor = System.Drawing.SystemColors.ControlText;
			groupBox1.InnerborderColor = System.Drawing.Color.FromArgb(191, 200, 209);
			groupBox1.Location = new System.Drawing.Point(10, 22);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new System.Drawing.Size(280, 329);
			groupBox1.TabIndex = 33;
			groupBox1.TabStop = false;
			groupBox1.Text = "输入";
			dataGridView_Input.AllowUserToAddRows = false;
			dataGridView_Input.AllowUserToDeleteRows = false;
			dataGridView_Input.AllowUserToResizeColumns = false;
			dataGridView_Input.AllowUserToResizeRows = false;
			dataGridView_Input.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
			dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle.Font = Ixdenex.bas.Manager.DevManager.GlobalFont;
			dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			dataGridView_Input.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
			dataGridView_Input.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridView_Input.Dock = System.Windows.Forms.DockStyle.Top;
			dataGridView_Input.Location = new System.Drawing.Point(3, 17);
			dataGridView_Input.Margin = new System.Windows.Forms.Padding(0);
			dataGridView_Input.MultiSelect = false;
			dataGridView_Input.Name = "dataGridView_Input";
			dataGridView_Input.RowHeadersWidth = 26;
			dataGridView_Input.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			dataGridView_Input.RowTemplate.Height = 23;
			dataGridView_Input.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			dataGridView_Input.Size = new System.Drawing.Size(274, 309);
			dataGridView_Input.TabIndex = 0;
			btnApply_Output.ForeColor = System.Drawing.SystemColors.ControlText;
			btnApply_Output.Location = new System.Drawing.Point(516, 365);
			btnApply_Output.Name = "btnApply_Output";
			btnApply_Output.Size = new System.Drawing.Size(75, 23);
			btnApply_Output.TabIndex = 34;
			btnApply_Output.Text = "button1";
			btnApply_Output.UseVisualStyleBackColor = true;
			btnApply_Output.Click += new System.EventHandler(btnApply_Output_Click);
			btnApply_Input.ForeColor = System.Drawing.SystemColors.ControlText;
			btnApply_Input.Location = new System.Drawing.Point(209, 377);
			btnApply_Input.Name = "btnApply_Input";
			btnApply_Input.Size = new System.Drawing.Size(75, 23);
			btnApply_Input.TabIndex = 34;
			btnApply_Input.Text = "button1";
			btnApply_Input.UseVisualStyleBackColor = true;
			btnApply_Input.Visible = false;
			btnApply_Input.Click += new System.EventHandler(btnApply_Input_Click);
			_uPanel1.Font = Ixdenex.bas.Manager.DevManager.GlobalFont;
			_uPanel1.IsDisplay3DBoder = false;
			_uPanel1.IsOpenSign = false;
			_uPanel1.Location = new System.Drawing.Point(300, 12);
			_uPanel1.Name = "_uPanel1";
			_uPanel1.PenBottomColor = System.Drawing.Color.FromArgb(24, 66, 99);
			_uPanel1.PenLeftColor = System.Drawing.Color.FromArgb(24, 66, 99);
			_uPanel1.PenRightColor = System.Drawing.Color.FromArgb(24, 66, 99);
			_uPanel1.PenTopColor = System.Drawing.Color.FromArgb(24, 66, 99);
			_uPanel1.PenWidth = 2f;
			_uPanel1.Selected = false;
			_uPanel1.ShowText = "";
			_uPanel1.Size = new System.Drawing.Size(1, 350);
			_uPanel1.TabIndex = 121;
			_uPanel1.TBackColor = System.Drawing.Color.Transparent;
			_uPanel1.UnEnabledColor = System.Drawing.Color.DimGray;
			button_SetDefault.BackColor = System.Drawing.Color.White;
			button_SetDefault.ForeColor = System.Drawing.SystemColors.ControlText;
			button_SetDefault.Location = new System.Drawing.Point(394, 365);
			button_SetDefault.Name = "button_SetDefault";
			button_SetDefault.Size = new System.Drawing.Size(92, 23);
			button_SetDefault.TabIndex = 122;
			button_SetDefault.Text = "恢复默认配置";
			button_SetDefault.UseVisualStyleBackColor = true;
			button_SetDefault.Click += new System.EventHandler(button_SetDefault_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			BackColor = System.Drawing.Color.FromArgb(174, 184, 190);
			base.ClientSize = new System.Drawing.Size(600, 400);
			Controls.Add(button_SetDefault);
			Controls.Add(_uPanel1);
			Controls.Add(btnApply_Input);
			Controls.Add(btnApply_Output);
			Controls.Add(myGroupBox1);
			Controls.Add(groupBox1);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			base.Name = "ChanConfigForm";
			Text = "ChanConfigForm";
			myGroupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)dataGridView_Output).EndInit();
			groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)dataGridView_Input).EndInit();
			ResumeLayout(false);
		}
	}
}
