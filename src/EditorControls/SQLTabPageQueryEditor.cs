using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using SQLCommander.Classes;
using static SQLCommander.Classes.Enums;
using SQLCommander.Proceses;

namespace SQLCommander.EditorControls
{
	/// <summary>
	/// Summary description for QueryEditorForm.
	/// </summary>
	public class SQLTabPageQueryEditor : SQLTabPageParent
	{
		#region Variables

		private FrmMain frmMain;

		private string tabTitle;

		private SQLStatusStrip sqlStatusStrip;

		private System.Windows.Forms.SplitContainer querySplitContainer;

		public SQLSyntaxTextBox syntaxRichTextBox;
		public SQLResultTabControl sqlResultTabControl;
		#endregion

		public static int TabCount;
		public System.ComponentModel.BackgroundWorker bwRunQuery;
		public bool ColapseBottomPanel
		{
			get { return querySplitContainer.Panel2Collapsed; }
			set { querySplitContainer.Panel2Collapsed = value; }
		}
		public string SaveName = "";
		public string queryText = "";

		#region Constructor
		public SQLTabPageQueryEditor(FrmMain p_FMain, string p_TabTitle)
		{
			TabCount++;

			PageType = PageType.QueryEditor;
			frmMain = p_FMain;
			tabTitle = p_TabTitle;

			querySplitContainer = new SplitContainer();
			querySplitContainer.Orientation = Orientation.Horizontal;
			querySplitContainer.SplitterDistance = 450;
			querySplitContainer.Panel2Collapsed = false;
			querySplitContainer.Dock = DockStyle.Fill;

			this.Cursor = Cursors.Default;

			this.Controls.Add(querySplitContainer);
		}
		#endregion

		#region Functions
		public void AddSQLRichTextBox()
		{
			syntaxRichTextBox = new SQLSyntaxTextBox(frmMain);
			syntaxRichTextBox.AcceptsTab = true;
			syntaxRichTextBox.Dock = DockStyle.Fill;

			querySplitContainer.Panel1.Controls.Add(syntaxRichTextBox);

			sqlStatusStrip = new SQLStatusStrip();
			sqlStatusStrip.Dock = DockStyle.Bottom;

			querySplitContainer.Panel1.Controls.Add(sqlStatusStrip);

			this.Text = tabTitle + TabCount.ToString();
		}

		public void AddSQLResultTabControl()
		{
			sqlResultTabControl = new SQLResultTabControl(frmMain);
			sqlResultTabControl.Dock = DockStyle.Fill;

			querySplitContainer.Panel2.Controls.Add(sqlResultTabControl);
		}

		public void RunNewQueryThread()
		{
			if(bwRunQuery == null)
			{
				if(syntaxRichTextBox.SelectedText.Length > 0)
				{
					queryText = syntaxRichTextBox.SelectedText;
				}
				else
				{
					queryText = syntaxRichTextBox.Text;
				}

				foreach(TabPage l_ResultPage in new System.Collections.ArrayList(sqlResultTabControl.TabPages))
				{
					l_ResultPage.Dispose();
				}
				sqlResultTabControl.TabPages.Clear();

				bwRunQuery = new BackgroundWorker();
				bwRunQuery.WorkerReportsProgress = true;
				bwRunQuery.WorkerSupportsCancellation = true;
				bwRunQuery.DoWork += new DoWorkEventHandler(bwRunQuery_DoWork);
				bwRunQuery.ProgressChanged += new ProgressChangedEventHandler(bwRunQuery_ProgressChanged);
				bwRunQuery.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwRunQuery_RunWorkerCompleted);
				if(!bwRunQuery.IsBusy)
				{
					bwRunQuery.RunWorkerAsync();
					frmMain.TSBStopEnable = true;
				}
			}
		}

		public void SetStatusTextReady()
		{
			sqlStatusStrip.Items[0].Text = "Ready and waiting";
		}

		public void SetStatusTextProcessing(int p_ProgressPercentage)
		{
			sqlStatusStrip.Items[0].Text = "Executing queries... " + p_ProgressPercentage.ToString();
		}

		public void SetStatusTextCancel()
		{
			sqlStatusStrip.Items[0].Text = "Query canceled";
		}

		public void SetStatusTextError()
		{
			sqlStatusStrip.Items[0].Text = "Executing queries error";
		}

		public void SetStatusTextDone()
		{
			sqlStatusStrip.Items[0].Text = "Executing queries done";
		}

		public void SetCurPos(int p_RowValue, int p_ColValue)
		{
			sqlStatusStrip.SQLStatusStripRowPos = p_RowValue;
			sqlStatusStrip.SQLStatusStripColPos = p_ColValue;
		}
		#endregion

		#region Events
		#region Worker Events
		private void bwRunQuery_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// Handle the goings-on when the background task completes
			if(e.Cancelled)
			{
				SetStatusTextCancel();
				frmMain.TSBStopEnable = false;
				bwRunQuery = null;
			}
			else if (e.Error != null)
			{
				// handle any stuff if there was an error in the background task
				SetStatusTextError();
				frmMain.TSBStopEnable = false;
				bwRunQuery = null;
			}
			else
			{
				SetStatusTextDone();
				frmMain.TSBStopEnable = false;
				bwRunQuery = null;
			}
		}

		private void bwRunQuery_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			// update my current progress (percent complete) to screen
			SetStatusTextProcessing(e.ProgressPercentage);
		}

		private void bwRunQuery_DoWork(object sender, DoWorkEventArgs e)
		{
			RunQueryProcess rqp = new RunQueryProcess(frmMain);

			// execute the query
			rqp.ExecuteQuery(this, e);
		}
		#endregion // Worker Events


		#endregion
	}

	#region SQLDataGridView
	/// <summary>
	/// A DataGridView that uses a SQLDataTable, it's simpler than the DataTable
	/// </summary>
	/// <example>
	/// Adding a SQLDataGridView to a form.
	/// <code>
	/// private void Form1_Load(object sender, System.EventArgs e)
	/// {
	///     SQLDataGridView p_SQLDataGridView =
	///             new SQLDataGridView(SQLDataTable p_DataTable);
	///     this.Controls.Add(p_SQLDataGridView);
	/// }
	/// </code>
	/// </example>
	public class SQLDataGridView : DataGridView
	{
    #region Variables
		/// <summary>The data table shown in the grid</summary>
		private SQLDataTable dataTable;
		/// <summary>The row the current cell is moving to, while it moves</summary>
		private int enteringRow = -1;
		/// <summary>A record started in "*" that a refused value ended (Mono's EndEdit ends the
		/// currency manager's edit when a commit fails, which adds the record to the table)</summary>
		private DataRow refusedRecord;
	#endregion
    #region Designer Controls
		private System.ComponentModel.IContainer components;
	#endregion

    #region Properties
		/// <summary>A string list with all of the primary key columns names</summary>
		public System.Collections.Generic.List<string> PrimarykeyColName
		{
			get { return dataTable.PrimaryKeyCol.PrimaryKeyColumnNames; }
		}
		/// <summary>A string list with all of the identity columns names</summary>
		public System.Collections.Generic.List<string> IdentityColName
		{
			get { return dataTable.PrimaryKeyCol.IdentityColumnNames; }
		}
		/// <summary>A int list with all of the table's index of primary key columns</summary>
		public System.Collections.Generic.List<int> IndexOfPK
		{
			get { return dataTable.IndexOfPK; }
		}
		/// <summary>The currency manager of the bound rows</summary>
		private CurrencyManager Manager
		{
			get { return (CurrencyManager)BindingContext[DataSource, DataMember]; }
		}
		/// <summary>True while the current row is a record started in "*" and not yet committed</summary>
		private bool StartedRecord
		{
			get { return CurrentRow != null && CurrentRow.Index == Manager.Position && (((DataRowView)Manager.Current).IsNew || ((DataRowView)Manager.Current).Row == refusedRecord); }
		}
		/// <summary>True while the current row is a record with edits not yet ended (begun in OnCellBeginEdit)</summary>
		private bool EditedRecord
		{
			get { return CurrentRow != null && CurrentRow.Index == Manager.Position && !((DataRowView)Manager.Current).IsNew && ((DataRowView)Manager.Current).IsEdit; }
		}
	#endregion

		/// <summary>
		/// Raised when a new record is started in the "*" row, on its first edit as .NET does (Mono
		/// raises DataGridView.UserAddedRow as soon as the row is entered).
		/// </summary>
		public new event DataGridViewRowEventHandler UserAddedRow;

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="p_DataTable">Some data table that will fill up the DataGridView</param>
		/// <remarks></remarks>
		public SQLDataGridView(SQLDataTable p_DataTable)
		{
			InitializeComponent();
			dataTable = p_DataTable;

			this.Dock = DockStyle.Fill;
			this.DataSource = dataTable;
			this.DataError += new DataGridViewDataErrorEventHandler(SQLDataGridView_DataError);
			this.ColumnAdded +=new DataGridViewColumnEventHandler(SQLDataGridView_ColumnAdded);
		}
		/// <summary>
		/// Each cell takes its column's value type, which the row statements read to quote its
		/// value (Mono leaves bound cells typed as object).
		/// </summary>
		protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
		{
			foreach(DataGridViewRow row in Rows)
			{
				TypeCells(row);
			}
			CurrencyManager manager = Manager;
			manager.ListChanged -= Manager_ListChanged;
			manager.ListChanged += Manager_ListChanged;
			base.OnDataBindingComplete(e);
		}

		private void TypeCells(DataGridViewRow row)
		{
			foreach(DataGridViewCell cell in row.Cells)
			{
				if(cell.ValueType == typeof(object))
				{
					cell.ValueType = Columns[cell.ColumnIndex].ValueType;
				}
			}
		}

		/// <summary>
		/// Keeps the row the current cell moves to. The currency manager has no position on "*":
		/// Mono then pulls the current cell back to the last record while "*" is entered, which
		/// is refused. Leaving a row for another validates it first, and the current cell stays
		/// in the row when RowValidating cancels (Mono raises no RowValidating); a row left ends
		/// its record's edit.
		/// </summary>
		protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
		{
			if(enteringRow != -1 && enteringRow == NewRowIndex && rowIndex != enteringRow)
			{
				return false;
			}
			if(CurrentCell != null && rowIndex != CurrentCell.RowIndex)
			{
				DataGridViewCellCancelEventArgs validating = new DataGridViewCellCancelEventArgs(CurrentCell.ColumnIndex, CurrentCell.RowIndex);
				if(!EndEdit())
				{
					return false;
				}
				OnRowValidating(validating);
				if(validating.Cancel)
				{
					Focus();
					return false;
				}
				if(EditedRecord)
				{
					Manager.EndCurrentEdit();
				}
				refusedRecord = null;
			}
			int outerRow = enteringRow;
			enteringRow = rowIndex;
			try
			{
				return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
			}
			finally
			{
				enteringRow = outerRow;
			}
		}

		/// <summary>
		/// A click on a cell of another row that the row's validation refuses leaves the selection
		/// on the current cell (Mono selects the clicked cell).
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			HitTestInfo hit = HitTest(e.X, e.Y);
			base.OnMouseDown(e);
			if(hit.Type == DataGridViewHitTestType.Cell && CurrentCell != null && CurrentCell.RowIndex != hit.RowIndex)
			{
				ClearSelection();
				CurrentCell.Selected = true;
			}
		}

		/// <summary>
		/// Mono adds a record as soon as "*" is entered, and another each time an edit of it ends;
		/// a record is added on the first edit in "*" instead (OnCellBeginEdit).
		/// </summary>
		protected override void OnUserAddedRow(DataGridViewRowEventArgs e)
		{
		}

		/// <summary>
		/// The first edit in the "*" row adds a record through the currency manager in front of
		/// "*", raises UserAddedRow and goes on in the new record.
		/// </summary>
		protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
		{
			if(e.RowIndex != NewRowIndex)
			{
				((DataRowView)Rows[e.RowIndex].DataBoundItem).BeginEdit();
				base.OnCellBeginEdit(e);
				return;
			}
			e.Cancel = true;
			CurrencyManager manager = Manager;
			manager.AddNew();
			DataGridViewRow added = Rows[manager.Position];
			TypeCells(added);
			if(UserAddedRow != null)
			{
				UserAddedRow(this, new DataGridViewRowEventArgs(Rows[NewRowIndex]));
			}
			CurrentCell = added.Cells[e.ColumnIndex];
			BeginEdit(true);
		}

		/// <summary>
		/// Committing a new record reports it added a second time: Mono adds a second grid row for
		/// it (.NET ignores the repeat), which is removed from the grid.
		/// </summary>
		private void Manager_ListChanged(object sender, ListChangedEventArgs e)
		{
			if(e.ListChangedType == ListChangedType.ItemAdded && RowCount - 1 > Manager.Count)
			{
				Rows.RemoveAt(RowCount - 2);
			}
		}

		/// <summary>
		/// Removes a row and its record through the currency manager (Mono's Rows.Remove on a bound
		/// grid leaves the record in the table).
		/// </summary>
		public void RemoveRow(DataGridViewRow row)
		{
			Manager.RemoveAt(row.Index);
		}

		/// <summary>
		/// Escape goes to KeyDown while a record started in "*" or edited is current, as in .NET
		/// (Mono hands it to ProcessDialogKey).
		/// </summary>
		protected override bool IsInputKey(Keys keyData)
		{
			return keyData == Keys.Escape && (StartedRecord || EditedRecord) || base.IsInputKey(keyData);
		}

		/// <summary>
		/// Escape in a cell being edited keeps the keyboard in the grid (Mono's CancelEdit drops the
		/// editing control that has it). Escape in a record started in "*" raises KeyDown and
		/// cancels the record. Escape out of a cell edit puts back the values of an edited record,
		/// as in .NET (Mono does nothing). The Delete key asks UserDeletingRow for each selected
		/// row before it is removed (Mono removes them without asking).
		/// </summary>
		protected override bool ProcessDataGridViewKey(KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Escape && IsCurrentCellInEditMode)
			{
				CancelEdit();
				Focus();
				if(StartedRecord)
				{
					OnKeyDown(e);
				}
				return true;
			}
			if(e.KeyCode == Keys.Escape && StartedRecord)
			{
				int column = CurrentCell.ColumnIndex;
				if(((DataRowView)Manager.Current).Row == refusedRecord)
				{
					Manager.RemoveAt(Manager.Position);
				}
				else
				{
					Manager.CancelCurrentEdit();
				}
				CurrentCell = Rows[NewRowIndex].Cells[column];
				OnUserDeletedRow(new DataGridViewRowEventArgs(CurrentRow));
				return true;
			}
			if(e.KeyCode == Keys.Escape && EditedRecord)
			{
				Manager.CancelCurrentEdit();
				return true;
			}
			if(e.KeyCode != Keys.Delete || !AllowUserToDeleteRows || IsCurrentCellInEditMode || SelectedRows.Count == 0)
			{
				return base.ProcessDataGridViewKey(e);
			}
			foreach(DataGridViewRow row in new System.Collections.ArrayList(SelectedRows))
			{
				DataGridViewRowCancelEventArgs deleting = new DataGridViewRowCancelEventArgs(row);
				OnUserDeletingRow(deleting);
				if(!row.IsNewRow && !deleting.Cancel)
				{
					RemoveRow(row);
					OnUserDeletedRow(new DataGridViewRowEventArgs(row));
				}
			}
			return true;
		}

		/// <summary>
		/// Keeps a record started in "*" whose value is refused, which Mono's failed commit ends.
		/// </summary>
		protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
		{
			if(StartedRecord)
			{
				refusedRecord = ((DataRowView)Manager.Current).Row;
			}
			base.OnDataError(displayErrorDialogIfNoHandler, e);
		}

		#region Events
		private void SQLDataGridView_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
		{
			foreach(DataGridViewColumn dgvc in this.Columns)
			{
				DataGridViewCheckBoxColumn chkBoxCol = dgvc as DataGridViewCheckBoxColumn;
				if(chkBoxCol != null)
				{
					chkBoxCol.ThreeState = true;
				}
			}
		}

		private void SQLDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			if(e.Exception != null)
			{
				if(e.Context == DataGridViewDataErrorContexts.Commit)
				{
					e.Cancel = true;
				}
			}
		}
		#endregion

		#region Designer Components
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="container"></param>
        public SQLDataGridView(System.ComponentModel.IContainer container)
        {
            // Required for Windows.Forms Class Composition Designer support
            container.Add(this);
            InitializeComponent();
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
		#endregion
		#endregion
	}
	#endregion
}
