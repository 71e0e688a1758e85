/*
 * Restricts a toolstrip text box to digits and a few control keys, and on Enter treats its text as
 * a 1-based record number. A valid number moves the grid's current cell to that row and keeps the
 * column, and then the toolstrip updates its buttons. The grid and toolstrip come from the
 * constructor.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SQLCommander.EditorControls
{
	public class NumericTextBox : System.Windows.Forms.ToolStripTextBox

	{
        private System.ComponentModel.IContainer components;
		private bool allowSpace;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }


        DataGridView dgv;
        SQLTableToolStrip ts;

        public NumericTextBox(DataGridView p_DGV, SQLTableToolStrip p_TS)
        {
            dgv = p_DGV;
            ts = p_TS;
        }

		protected override void OnKeyPress( KeyPressEventArgs e ) 
		{
			base.OnKeyPress( e );
			// Any other character is marked handled, so the box never receives it.
			if( 
				!Char.IsDigit( e.KeyChar ) && 
				e.KeyChar != Convert.ToChar( Keys.Back ) &&
				e.KeyChar != (char)127 &&
                e.KeyChar != Convert.ToChar(Keys.Enter)
				)
			{
				e.Handled = true;
				return;
            }

            if (e.KeyChar == Convert.ToChar(Keys.Enter))
            {
                try
                {
                    int a = Convert.ToInt32(this.Text);
                    int maxrows = dgv.RowCount - 1;
                    // With RowCount 11, maxrows is 10, so 1 to 10 pass and typing 3 selects
                    // Rows[2].
                    if (a > maxrows || a < 1)
                    {
                        MessageBox.Show(this.Owner, "You must enter number less that record counts and greather like zero", "Bad value", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        // Marks Enter handled so it goes no further after the warning.
                        e.Handled = true;
                    }
                    else
                    {
                        dgv.CurrentCell = dgv.Rows[a - 1].Cells[dgv.CurrentCell.ColumnIndex];
                        ts.UpdateButtons();
                    }
                }
                catch (Exception er)
                {
                    // Empty or too-large text, or a grid without a current cell, ends up here, and
                    // the error is shown instead of thrown.
                    MessageBox.Show(this.Owner, er.Source + " : " + er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
		}
		public int IntValue 
		{
			get 
			{
				// Throws if the text is empty.
				return int.Parse( Text );
			}
		}
		public decimal DecimalValue
		{
			get
			{
				return decimal.Parse( Text );
			}
		}
		public bool AllowSpace
		{
			get
			{
				return allowSpace;
			}
			set
			{
				allowSpace = value;
			}
		}
	}
}
