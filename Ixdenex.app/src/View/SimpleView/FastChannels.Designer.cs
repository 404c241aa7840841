namespace Ixdenex.app.View.SimpleView
{
    partial class FastChannels
    {
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_inputs;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip_inputs = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_inputs.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip_inputs
            // 
            this.contextMenuStrip_inputs.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripMenuItem3});
            this.contextMenuStrip_inputs.Name = "contextMenuStrip_inputs";
            this.contextMenuStrip_inputs.Size = new System.Drawing.Size(84, 48);
            this.contextMenuStrip_inputs.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip_inputs_ItemClicked);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(83, 22);
            this.toolStripMenuItem2.Text = "1";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(83, 22);
            this.toolStripMenuItem3.Text = "2";
            // 
            // FastChannels
            // 
            this.SetStyle(System.Windows.Forms.ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::Ixdenex.app.Properties.Resources.DownArrow;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.DoubleBuffered = true;
            this.Name = "FastChannels";
            this.Size = new System.Drawing.Size(19, 15);
            this.contextMenuStrip_inputs.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
