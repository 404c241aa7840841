namespace Ixdenex.app.View.SimpleView
{
    partial class SceneView
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.myLabel1 = new Ixdenex.gui.UserControls.MyLabel();
            this.dataGridView12 = new System.Windows.Forms.DataGridView();
            this.dataGridViewDisableCheckBoxColumn1 = new DataGridViewDisableCheckBoxColumn();
            this.checkbox = new DataGridViewDisableCheckBoxColumn();
            this.Scene = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView12)).BeginInit();
            this.SuspendLayout();
            // 
            // myLabel1
            // 
            this.myLabel1.BackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.myLabel1.ControlId = ((ushort)(0));
            this.myLabel1.CurrentValue = null;
            this.myLabel1.Font = Ixdenex.bas.Manager.DevManager.GlobalFont;
            this.myLabel1.ForeColor = System.Drawing.Color.Gray;
            this.myLabel1.IsExternalPaint = false;
            this.myLabel1.IsSetp = false;
            this.myLabel1.LinkControlId = ((ushort)(0));
            this.myLabel1.Location = new System.Drawing.Point(0, 0);
            this.myLabel1.MyCursor = System.Windows.Forms.Cursors.Default;
            this.myLabel1.MyText = "场景列表";
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(130, 40);
            this.myLabel1.TabIndex = 27;
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataGridView12
            // 
            this.dataGridView12.AllowUserToAddRows = false;
            this.dataGridView12.AllowUserToDeleteRows = false;
            this.dataGridView12.AllowUserToResizeColumns = false;
            this.dataGridView12.AllowUserToResizeRows = false;
            this.dataGridView12.BackgroundColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dataGridView12.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView12.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridView12.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            headerStyle.Font = Ixdenex.bas.Manager.DevManager.GlobalFont;
            headerStyle.ForeColor = System.Drawing.Color.White;
            headerStyle.SelectionBackColor = System.Drawing.Color.FromArgb(31, 39, 48);
            headerStyle.SelectionForeColor = System.Drawing.Color.FromArgb(115, 141, 167);
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView12.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dataGridView12.ColumnHeadersHeight = 37;
            this.dataGridView12.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView12.ColumnHeadersVisible = false;
            this.dataGridView12.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.checkbox,
            this.Scene,
            this.Pid});
            cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            cellStyle.Font = Ixdenex.bas.Manager.DevManager.GlobalFont;
            cellStyle.ForeColor = System.Drawing.Color.FromArgb(179, 179, 179);
            cellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            cellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(179, 179, 179);
            cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView12.DefaultCellStyle = cellStyle;
            this.dataGridView12.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.dataGridView12.EnableHeadersVisualStyles = false;
            this.dataGridView12.GridColor = System.Drawing.Color.Black;
            this.dataGridView12.Location = new System.Drawing.Point(0, 40);
            this.dataGridView12.MultiSelect = false;
            this.dataGridView12.Name = "dataGridView12";
            this.dataGridView12.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            rowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            rowHeaderStyle.Font = Ixdenex.bas.Manager.DevManager.GlobalFont;
            rowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = System.Drawing.Color.FromArgb(0, 13, 26);
            rowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView12.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.dataGridView12.RowHeadersVisible = false;
            this.dataGridView12.RowTemplate.Height = 37;
            this.dataGridView12.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView12.Size = new System.Drawing.Size(130, 303);
            this.dataGridView12.TabIndex = 28;
            // 
            // dataGridViewDisableCheckBoxColumn1
            // 
            this.dataGridViewDisableCheckBoxColumn1.FalseValue = "NoSelected";
            this.dataGridViewDisableCheckBoxColumn1.HeaderText = "Column1";
            this.dataGridViewDisableCheckBoxColumn1.IndeterminateValue = "Indeterminate";
            this.dataGridViewDisableCheckBoxColumn1.Name = "dataGridViewDisableCheckBoxColumn1";
            this.dataGridViewDisableCheckBoxColumn1.TrueValue = "Selected";
            this.dataGridViewDisableCheckBoxColumn1.Width = 40;
            // 
            // checkbox
            // 
            this.checkbox.FalseValue = "NoSelected";
            this.checkbox.HeaderText = "Column1";
            this.checkbox.IndeterminateValue = "Indeterminate";
            this.checkbox.Name = "checkbox";
            this.checkbox.ReadOnly = true;
            this.checkbox.ToolTipText = "双击切换场景";
            this.checkbox.TrueValue = "Selected";
            this.checkbox.Width = 40;
            // 
            // Scene
            // 
            this.Scene.HeaderText = "Column1";
            this.Scene.Name = "Scene";
            this.Scene.ReadOnly = true;
            this.Scene.Width = 90;
            // 
            // Pid
            // 
            this.Pid.HeaderText = "Pid";
            this.Pid.Name = "Pid";
            this.Pid.Visible = false;
            // 
            // SceneView
            // 
            this.BackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.Controls.Add(this.dataGridView12);
            this.Controls.Add(this.myLabel1);
            this.ForeColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.Name = "SceneView";
            this.Size = new System.Drawing.Size(130, 360);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView12)).EndInit();
            this.ResumeLayout(false);
        }

        private Ixdenex.gui.UserControls.MyLabel myLabel1;
        private System.Windows.Forms.DataGridView dataGridView12;
        private DataGridViewDisableCheckBoxColumn dataGridViewDisableCheckBoxColumn1;
        private DataGridViewDisableCheckBoxColumn checkbox;
        private System.Windows.Forms.DataGridViewTextBoxColumn Scene;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pid;
    }
}
