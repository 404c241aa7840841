using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// Label bound to a value: the inner labelDis fills the control and shows MyText, which
    /// follows the bound Value (CurrentValue keeps the value itself).
    /// </summary>
    public class MyLabel : UserControlBase
    {
        public MyLabel()
        {
            labelDis = new Label { Dock = DockStyle.Fill, BackColor = Color.Transparent, TextAlign = ContentAlignment.MiddleLeft };
            Controls.Add(labelDis);
        }

        public Label labelDis { get; }

        public object CurrentValue { get; set; }

        public Cursor MyCursor
        {
            get { return labelDis.Cursor; }
            set { labelDis.Cursor = value; }
        }

        public ContentAlignment TextAlign
        {
            get { return labelDis.TextAlign; }
            set { labelDis.TextAlign = value; }
        }

        public override string MyText
        {
            get { return labelDis.Text; }
            set { labelDis.Text = value; }
        }

        protected override void Value_Changed(object sender, PropertyChangedEventArgs e)
        {
            CurrentValue = Value.Value;
            MyText = Convert.ToString(CurrentValue);
        }
    }
}
