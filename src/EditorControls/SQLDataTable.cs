/*
 * Extends DataTable with public slots for a primary key column, a list of primary key column
 * positions and a message string. Both constructors create the empty position list, and the
 * private component container made at construction is disposed together with the table.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using SQLCommander.Classes;

namespace SQLCommander.EditorControls 
{
	public class SQLDataTable : DataTable 
	{
        public SQLPrimarykeyColumn PrimaryKeyCol;
        public List<int> IndexOfPK;

        public string QueryMessage;

        private IContainer components;
		
		public SQLDataTable()
		{
			InitializeComponent();

            IndexOfPK = new List<int>();
		}

		public SQLDataTable(IContainer container)
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
            container.Add(this);

			InitializeComponent();

            IndexOfPK = new List<int>();
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
	}
}
