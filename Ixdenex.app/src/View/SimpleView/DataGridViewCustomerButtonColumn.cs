/*
 * Builds the grid column whose cell template depends on sel: 3 gives the three-button cell, 1
 * gives the single-button cell, and any other value gives DataGridViewCustomer2ButtonCell.
 */
using System.Windows.Forms;

namespace Ixdenex.app.View.SimpleView
{
    internal class DataGridViewCustomerButtonColumn : DataGridViewColumn
    {
        public DataGridViewCustomerButtonColumn(int sel)
        {
            if (sel == 3)
                CellTemplate = new DataGridViewCustomerButtonCell();
            else if (sel == 1)
            CellTemplate = new DataGridViewCustomer1ButtonCell();
	        else
                CellTemplate = new DataGridViewCustomer2ButtonCell();
            HeaderText = "操作";
            Width = 165;
        }
    }
}
