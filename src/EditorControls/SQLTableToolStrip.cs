/*
 * Navigation and editing toolbar for a data grid that writes the user's row edits back to the
 * database as SQL statements. The constructor hooks grid events that carry the edit cycle. A
 * cell-value change marks the cell with the main form's edited-cell color, and the first cell edit
 * of a row snapshots its values. Row validation then turns the marked cells into an UPDATE or
 * INSERT, sends it through the connection picked by nodeType[0] and clears the marks on success.
 * Deleting rows from the toolbar or the keyboard builds a DELETE. The grid's last row is treated
 * as the new-record row throughout, so counts and navigation stop before it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SQLCommander.Classes;
using static SQLCommander.Classes.Enums;

namespace SQLCommander.EditorControls
{
    public class SQLTableToolStrip : ToolStrip
    {
        /// <summary>
        /// Supplies the connection list and EditedCellColor, the color that marks a cell as
        /// changed.
        /// </summary>
        private FrmMain fMain;
        private SQLDataGridView dgv;
        /// <summary>
        /// Index 0 is converted to an int to pick the connection, index 2 is passed to
        /// AffectRecordInTable, and index 3 is the table name put into the generated statements.
        /// </summary>
        private string[] nodeType;

        private ToolStripButton tsbFirstRec;
        private ToolStripButton tsbPrevRec;
        private ToolStripButton tsbNextRec;
        private ToolStripButton tsbLastRec;
        private ToolStripButton tsbNewRec;
        private ToolStripButton tsbDelRec;
        private ToolStripTextBox tstbBoxNumOfRec;
        private ToolStripLabel lblTotalRecs;

        /// <summary>
        /// Starts as true; while it is true, value changes are not treated as user edits, so edits
        /// are tracked only after the owner sets it to false.
        /// </summary>
        public bool DataIsLoading = true;

        /// <summary>
        /// rowEdited means a cell of the row has changed and is not yet written; addingNewQuery
        /// means the pending row must be inserted; rowWasCanceled means Escape was pressed on a new
        /// row, so the next validation discards the row instead of inserting it.
        /// </summary>
        private bool rowEdited;
        private bool addingNewQuery;
        private bool rowWasCanceled;
        /// <summary>
        /// Its RowIndex decides which row validation writes and which row Escape restores.
        /// </summary>
        private DataGridViewCell lastEditedCell;

        /// <summary>
        /// Values of the whole row taken before its first edit; they supply the WHERE clause of an
        /// UPDATE and the values that Escape puts back.
        /// </summary>
        private object[] lastValues;

        public Color PKCellColor;

        private IContainer components;

        /// <summary>
        /// Stores the grid and nodeType before CreateControls runs, because CreateControls reads
        /// dgv.RowCount and hands the grid to the position box.
        /// </summary>
        public SQLTableToolStrip(FrmMain p_FMain, SQLDataGridView p_DGV, string[] p_NodeType)
        {
            this.InitializeComponent();
            this.fMain = p_FMain;
            this.dgv = p_DGV;
            this.nodeType = p_NodeType;

            this.PKCellColor = Color.Lavender;

            this.GripStyle = ToolStripGripStyle.Hidden;
            // These handlers form the whole edit-to-SQL cycle, so removing one breaks marking,
            // snapshotting, writing or recounting.
            this.dgv.CellEnter += new DataGridViewCellEventHandler(dgv_CellEnter);
            this.dgv.CellValueChanged += new DataGridViewCellEventHandler(dgv_CellValueChanged);
            this.dgv.UserAddedRow += new DataGridViewRowEventHandler(dgv_UserAddedRow);
            this.dgv.DataError += new DataGridViewDataErrorEventHandler(dgv_DataError);
            this.dgv.UserDeletingRow += new DataGridViewRowCancelEventHandler(dgv_UserDeletingRow);
            this.dgv.UserDeletedRow += new DataGridViewRowEventHandler(dgv_UserDeletedRow);
            this.dgv.CellBeginEdit += new DataGridViewCellCancelEventHandler(dgv_CellBeginEdit);
            this.dgv.RowValidating += new DataGridViewCellCancelEventHandler(dgv_RowValidating);
            this.dgv.KeyDown += new KeyEventHandler(dgv_KeyDown);
            dgv.Sorted += new EventHandler(dgv_Sorted);

            this.CreateControls();
            // The item order gives the left-to-right layout: first, previous, position box, total,
            // next, last, new, delete.
            Items.AddRange(new ToolStripItem[]{this.tsbFirstRec,
                                               this.tsbPrevRec,
                                               this.tstbBoxNumOfRec,
                                               this.lblTotalRecs,
                                               this.tsbNextRec,
                                               this.tsbLastRec,
                                               this.tsbNewRec,
                                               this.tsbDelRec});

        }

        /// <summary>
        /// After a sort, repaints every cell of each key column with PKCellColor so key columns
        /// stay highlighted in all rows. The j loop only locates column IndexOfPK[i] and stops
        /// there.
        /// </summary>
        private void dgv_Sorted(object sender, EventArgs e)
        {
            for (int i = 0; i < dgv.IndexOfPK.Count; i++)
            {
                for (int j = 0; j < dgv.ColumnCount; j++)
                {
                    if (dgv.IndexOfPK[i] == j)
                    {
                        for(int o=0;o<dgv.RowCount ; o++)
                        {
                            dgv.Rows[o].Cells[j].Style.BackColor = PKCellColor;
                        }
                        break;
                    }
                }
            }
        }

        public SQLTableToolStrip(IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);

            InitializeComponent();
        }

        /// <summary>
        /// Builds the toolbar items. First and previous start disabled, while next, last and delete
        /// start enabled only when the grid has rows.
        /// </summary>
        private void CreateControls()
        {
            this.tsbFirstRec = new ToolStripButton();
            this.tsbFirstRec.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbFirstRec.RightToLeftAutoMirrorImage = true;
            this.tsbFirstRec.Text = "Move to First";
            this.tsbFirstRec.Image = SQLCommander.Properties.Resources.DataContainer_MoveFirstHS;
            this.tsbFirstRec.Click += new EventHandler(tsbFirstRec_Click);
            this.tsbFirstRec.Enabled = false;

            this.tsbPrevRec = new ToolStripButton();
            this.tsbPrevRec.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbPrevRec.RightToLeftAutoMirrorImage = true;
            this.tsbPrevRec.Text = "Move to Previous";
            this.tsbPrevRec.Image = SQLCommander.Properties.Resources.DataContainer_MovePreviousHS;
            this.tsbPrevRec.Click += new EventHandler(tsbPrevRec_Click);
            this.tsbPrevRec.Enabled = false;

            // The position box receives both the grid and this toolbar.
            this.tstbBoxNumOfRec = new NumericTextBox(this.dgv, this);
            this.tstbBoxNumOfRec.AutoSize = false;
            this.tstbBoxNumOfRec.Size = new System.Drawing.Size(50, 21);
            this.tstbBoxNumOfRec.RightToLeft = RightToLeft.Yes;
            this.tstbBoxNumOfRec.ToolTipText = "Current position";

            this.lblTotalRecs = new ToolStripLabel();
            // RowCount - 1 leaves out the new-record row, so a grid of 5 rows shows "of 4".
            this.lblTotalRecs.Text = "of " + Convert.ToString(dgv.RowCount - 1);
            this.lblTotalRecs.ToolTipText = "Total number of items";

            this.tsbNextRec = new ToolStripButton();
            this.tsbNextRec.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbNextRec.RightToLeftAutoMirrorImage = true;
            this.tsbNextRec.Text = "Move to Next";
            this.tsbNextRec.Image = SQLCommander.Properties.Resources.DataContainer_MoveNextHS;
            this.tsbNextRec.Click += new EventHandler(tsbNextRec_Click);
            if (dgv.RowCount > 0)
            {
                this.tsbNextRec.Enabled = true;
            }
            else
            {
                this.tsbNextRec.Enabled = false;
            }

            this.tsbLastRec = new ToolStripButton();
            this.tsbLastRec.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbLastRec.RightToLeftAutoMirrorImage = true;
            this.tsbLastRec.Text = "Move to Last";
            this.tsbLastRec.Image = SQLCommander.Properties.Resources.DataContainer_MoveLastHS;
            this.tsbLastRec.Click += new EventHandler(tsbLastRec_Click);
            if (dgv.RowCount > 0)
            {
                this.tsbLastRec.Enabled = true;
            }
            else
            {
                this.tsbLastRec.Enabled = false;
            }

            this.tsbNewRec = new ToolStripButton();
            this.tsbNewRec.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbNewRec.RightToLeftAutoMirrorImage = true;
            this.tsbNewRec.Text = "New record";
            this.tsbNewRec.Image = SQLCommander.Properties.Resources.DataContainer_NewRecordHS;
            this.tsbNewRec.Click += new EventHandler(tsbNewRec_Click);
            this.tsbNewRec.Enabled = true;

            this.tsbDelRec = new ToolStripButton();
            this.tsbDelRec.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbDelRec.RightToLeftAutoMirrorImage = true;
            this.tsbDelRec.Text = "Delete record";
            this.tsbDelRec.Image = SQLCommander.Properties.Resources.DeleteHS;
            this.tsbDelRec.Click += new EventHandler(tsbDelRec_Click);
            if (dgv.RowCount > 0)
            {
                this.tsbDelRec.Enabled = true;
            }
            else
            {
                this.tsbDelRec.Enabled = false;
            }
        }

        /// <summary>
        /// Sets the buttons from the current row index and needs a current row. With RowCount 5
        /// (data rows 0 to 3, new row 4), first and previous are off at row 0. Next and last are on
        /// only below index 3, the last data row. Delete is off only at index 4, the new-record
        /// row.
        /// </summary>
        public void UpdateButtons()
        {
            // from FIRST row
            if (dgv.CurrentRow.Index == 0)
            {
                tsbFirstRec.Enabled = false;
                tsbPrevRec.Enabled = false;
            }
            else
            {

                tsbFirstRec.Enabled = true;
                tsbPrevRec.Enabled = true;
            }
            // from LAST row while adding new query
            if (dgv.CurrentRow.Index < dgv.RowCount - 2)
            {
                tsbNextRec.Enabled = true;
                tsbLastRec.Enabled = true;
            }
            else
            {
                tsbNextRec.Enabled = false;
                tsbLastRec.Enabled = false;
            }
            // at NEW ROW
            if (dgv.CurrentRow.Index == dgv.RowCount - 1)
            {
                tsbDelRec.Enabled = false;
            }
            else
            {
                tsbDelRec.Enabled = true;
            }
        }

        #region DataGridView Methods
        #region DataGridView Helper Methods
        /// <summary>
        /// Gives a just-added row the key color on key columns and the default back color on the
        /// rest. The default is set only when a key index fails to match, so the cells keep their
        /// style when IndexOfPK is empty.
        /// </summary>
        private void addNewRow(DataGridViewRow p_NewRow)
        {
            for (int i = 0; i < dgv.ColumnCount; i++)
            {

                for (int j = 0; j < dgv.IndexOfPK.Count; j++)
                {
                    if (dgv.IndexOfPK[j] == i)
                    {
                        p_NewRow.Cells[i].Style.BackColor = PKCellColor;

                        break;
                    }
                    p_NewRow.Cells[i].Style.BackColor = dgv.DefaultCellStyle.BackColor;
                }
            }
        }

        /// <summary>
        /// Builds a DELETE for one row. With key columns, the WHERE clause compares only those
        /// columns, for example "DELETE FROM [T] WHERE id = 7 AND code = 'a''b'". Without key
        /// columns, every non-empty cell becomes a condition.
        /// </summary>
        private string deletingRowQueryText(DataGridViewRow p_DeletingRow)
        {
            string sqlString;
            bool isMSAccessData;

            // Access table names are bracketed here directly; other providers get the table name
            // from QuoteIdentifier.
            if (this.fMain.SQLConnections[Convert.ToInt32(this.nodeType[0])].Provider == SQLProvider.MSAccess)
            {
                isMSAccessData = true;
            }
            else isMSAccessData = false;

            if (isMSAccessData)
            {
                sqlString = "DELETE FROM [" + this.nodeType[3] + "] WHERE ";
            }
            else sqlString = "DELETE FROM " + this.fMain.SQLConnections[Convert.ToInt32(this.nodeType[0])].QuoteIdentifier(this.nodeType[3]) + " WHERE ";

            if (dgv.IndexOfPK.Count > 0)
            {
                for (int i = 0; i < dgv.IndexOfPK.Count; i++)
                {
                    // The name and type are taken through PrimarykeyColName[i] and the value
                    // through IndexOfPK[i], so the two lists must list the key columns in the same
                    // order.
                    sqlString += dgv.PrimarykeyColName[i] + " = ";
                    string valType;
                    valType = p_DeletingRow.Cells[this.dgv.PrimarykeyColName[i]].ValueType.Name;
                    // The literal format follows the .NET type name of the cell. Names starting
                    // with Int (Int16, Int32, Int64) are written bare. Double and Decimal swap a
                    // comma for a dot, so 3,5 under a comma-decimal culture becomes 3.5. Boolean
                    // becomes 1 or 0. All other types are quoted, with single quotes doubled.
                    if (valType.Substring(0, 3).ToLower() == "int")
                    {
                        sqlString += p_DeletingRow.Cells[this.dgv.IndexOfPK[i]].Value.ToString();
                    }
                    else if (valType.ToLower() == "double" || valType.ToLower() == "decimal")
                    {
                        sqlString += p_DeletingRow.Cells[this.dgv.IndexOfPK[i]].Value.ToString().Replace(',', '.');
                    }
                    else if (valType.ToLower() == "boolean")
                    {
                        try
                        {
                            // The cast fails for any value that is not a bool, such as DBNull, and
                            // the catch then writes null.
                            bool val = (bool)p_DeletingRow.Cells[this.dgv.IndexOfPK[i]].Value;
                            if (val) { sqlString += "1"; }
                            else { sqlString += "0"; }
                        }
                        catch
                        {
                            sqlString += "null";
                        }
                    }
                    else sqlString += "'" + p_DeletingRow.Cells[this.dgv.IndexOfPK[i]].Value.ToString().Replace("'", "''") + "'";
                    if (i + 1 < dgv.IndexOfPK.Count)
                    {
                        sqlString += " AND ";
                    }
                }
            }
            else
            {
                // When there are no key columns, every cell with non-empty text becomes a
                // condition. DBNull converts to an empty string, so null cells are left out.
                for (int i = 0; i < p_DeletingRow.Cells.Count; i++)
                {
                    if (p_DeletingRow.Cells[i].Value.ToString().Length != 0)
                    {
                        if (isMSAccessData)
                        {
                            // In this branch, column names come from the header text and are
                            // bracketed for Access.
                            sqlString += "[" + p_DeletingRow.Cells[i].OwningColumn.HeaderCell.Value.ToString() + "] = ";

                        }
                        else sqlString += p_DeletingRow.Cells[i].OwningColumn.HeaderCell.Value.ToString() + " = ";

                        string valType;
                        valType = p_DeletingRow.Cells[i].ValueType.Name;
                        if (valType.Substring(0, 3).ToLower() == "int")
                        {
                            sqlString += p_DeletingRow.Cells[i].Value.ToString();
                        }
                        else if (valType == "DateTime")
                        {
                            // The s format gives yyyy-MM-ddTHH:mm:ss, which the CAST turns back
                            // into a date.
                            sqlString += "CAST('" + string.Format("{0:s}", p_DeletingRow.Cells[i].Value) + "' AS DATETIME)";
                        }
                        else if (valType.ToLower() == "double" || valType.ToLower() == "decimal")
                        {
                            sqlString += p_DeletingRow.Cells[i].Value.ToString().Replace(',', '.');
                        }
                        else if (valType.ToLower() == "boolean")
                        {
                            try
                            {
                                bool val = (bool)p_DeletingRow.Cells[i].Value;
                                if (val) { sqlString += "1"; }
                                else { sqlString += "0"; }
                            }
                            catch
                            {
                                sqlString += "null";
                            }
                        }
                        else
                            sqlString += "'" + p_DeletingRow.Cells[i].Value.ToString().Replace("'", "''") + "'";
                    }
                    // AND is added only when the next cell will add a condition and one is already
                    // written. Cells 1, empty, x give "a = 1 AND c = 'x'", and a leading empty
                    // cell adds nothing after WHERE.
                    if (i + 1 < p_DeletingRow.Cells.Count && p_DeletingRow.Cells[i + 1].Value.ToString().Length != 0 && !sqlString.EndsWith(" WHERE "))
                    {
                        sqlString += " AND ";
                    }
                }
            }
            return sqlString;
        }

        /// <summary>
        /// Builds an UPDATE whose SET list holds only the cells painted with EditedCellColor. Its
        /// WHERE clause finds the row by the pre-edit values in lastValues, so a changed key still
        /// matches the stored row. For example, two edited cells give "UPDATE T SET qty = 3, name =
        /// 'x' WHERE id = 7". Unlike DELETE, Single is also written as a decimal number.
        /// </summary>
        private string updatingRowQueryText(DataGridViewRow p_UpdatingRow)
        {
            string sqlString = "";
            bool isMSAccessData = false;
            int noOfModifiedCell = 0;
            int ctrChanged = 0;

            if (this.fMain.SQLConnections[Convert.ToInt32(this.nodeType[0])].Provider == SQLProvider.MSAccess)
            {
                isMSAccessData = true;
            }
            else isMSAccessData = false;

            if (isMSAccessData)
            {
                sqlString = "UPDATE [" + this.nodeType[3] + "] SET ";
            }
            else sqlString = "UPDATE " + this.fMain.SQLConnections[Convert.ToInt32(this.nodeType[0])].QuoteIdentifier(this.nodeType[3]) + " SET ";
            //counting changed cell
            for (int i = 0; i < p_UpdatingRow.Cells.Count; i++)
            {
                if (p_UpdatingRow.Cells[i].Style.BackColor == this.fMain.EditedCellColor)
                {
                    noOfModifiedCell++;
                }
            }
            //building update query syntax
            for (int i = 0; i < p_UpdatingRow.Cells.Count; i++)
            {
                if (p_UpdatingRow.Cells[i].Style.BackColor == this.fMain.EditedCellColor)
                {
                    if (isMSAccessData)
                    {
                        // SET columns use the column Name, while the key-less WHERE below uses the
                        // header text.
                        sqlString += "[" + p_UpdatingRow.Cells[i].OwningColumn.Name + "] = ";
                    }
                    else sqlString += p_UpdatingRow.Cells[i].OwningColumn.Name + " = ";


                    string valType;
                    valType = p_UpdatingRow.Cells[i].ValueType.Name;
                    if (valType.Substring(0, 3).ToLower() == "int")
                    {
                        sqlString += p_UpdatingRow.Cells[i].Value.ToString();
                    }
                    else if (valType == "DateTime")
                    {
                        sqlString += "CAST('" + string.Format("{0:s}", p_UpdatingRow.Cells[i].Value) + "' AS DATETIME)";
                    }
                    else if (valType.ToLower() == "double" || 
                            valType.ToLower() == "decimal" ||
                            valType.ToLower() == "single")
                    {
                        // The comma-to-dot swap keeps the decimal point independent of the current
                        // culture.
                        sqlString += p_UpdatingRow.Cells[i].Value.ToString().Replace(',', '.');
                    }
                    else if (valType.ToLower() == "boolean")
                    {
                        try
                        {
                            bool val = (bool)p_UpdatingRow.Cells[i].Value;
                            if (val) { sqlString += "1"; }
                            else { sqlString += "0"; }
                        }
                        catch
                        {
                            sqlString += "null";
                        }
                    }
                    else
                        sqlString += "'" + p_UpdatingRow.Cells[i].Value.ToString().Replace("'", "''") + "'";

                    ctrChanged += 1;
                    // With 3 marked cells, ctrChanged reaches 1 and 2 before the last cell, giving
                    // two separators.
                    if (ctrChanged < noOfModifiedCell)
                    {
                        sqlString += ", ";
                    }
                }
            }
            //where
            if (dgv.IndexOfPK.Count > 0)
            {
                sqlString += " WHERE ";
                for (int i = 0; i < dgv.IndexOfPK.Count; i++)
                {
                    sqlString += dgv.PrimarykeyColName[i] + " = ";
                    string valType;
                    valType = p_UpdatingRow.Cells[this.dgv.PrimarykeyColName[i]].ValueType.Name;
                    if (valType.Substring(0, 3).ToLower() == "int")
                    {
                        // Key values come from the snapshot, not the cell, so the WHERE clause
                        // still finds the row when a key cell was edited.
                        sqlString += this.lastValues[dgv.IndexOfPK[i]].ToString();
                    }
                    else if (valType.ToLower() == "double" || 
                            valType.ToLower() == "decimal" ||
                            valType.ToLower() == "single")
                    {
                        sqlString += this.lastValues[dgv.IndexOfPK[i]].ToString().Replace(',', '.');
                    }
                    else if (valType.ToLower() == "boolean")
                    {
                        try
                        {
                            bool val = (bool)this.lastValues[dgv.IndexOfPK[i]];
                            if (val) { sqlString += "1"; }
                            else { sqlString += "0"; }
                        }
                        catch
                        {
                            sqlString += "null";
                        }
                    }
                    else sqlString += "'" + this.lastValues[dgv.IndexOfPK[i]].ToString().Replace("'", "''") + "'";
                    if (i + 1 < dgv.IndexOfPK.Count)
                    {
                        sqlString += " AND ";
                    }
                }
            }
            else
            {
                sqlString += " WHERE ";
                // Key-less tables are matched on every non-empty pre-edit value, with the same
                // AND-joining rule as the DELETE builder.
                for (int i = 0; i < this.lastValues.Length; i++)
                {
                    if (this.lastValues[i].ToString().Length != 0)
                    {
                        if (isMSAccessData)
                        {
                            sqlString += "[" + p_UpdatingRow.Cells[i].OwningColumn.HeaderCell.Value.ToString() + "] = ";
                        }
                        else sqlString += p_UpdatingRow.Cells[i].OwningColumn.HeaderCell.Value.ToString() + " = ";
                        string valType;
                        valType = p_UpdatingRow.Cells[i].ValueType.Name;
                        if (valType.Substring(0, 3).ToLower() == "int")
                        {
                            sqlString += this.lastValues[i].ToString();
                        }
                        else if (valType == "DateTime")
                        {
                            sqlString += "CAST('" + string.Format("{0:s}", this.lastValues[i]) + "' AS DATETIME)";
                        }
                        else if (valType.ToLower() == "double" ||
                            valType.ToLower() == "decimal" ||
                            valType.ToLower() == "single")
                        {
                            sqlString += this.lastValues[i].ToString().Replace(',', '.');
                        }
                        else if (valType.ToLower() == "boolean")
                        {
                            try
                            {
                                bool val = (bool)this.lastValues[i];
                                if (val) { sqlString += "1"; }
                                else { sqlString += "0"; }
                            }
                            catch
                            {
                                sqlString += "null";
                            }
                        }
                        else sqlString += "'" + this.lastValues[i].ToString().Replace("'", "''") + "'";
                    }
                    if (i + 1 < this.lastValues.Length && this.lastValues[i + 1].ToString().Length != 0 && !sqlString.EndsWith(" WHERE "))
                    {
                        sqlString += " AND ";
                    }
                }
            }
            return sqlString;
        }

        /// <summary>
        /// Builds an INSERT from the marked cells in two passes over the same cells: first the
        /// column list, then the values. The two lists therefore line up by position, so two marked
        /// cells give "INSERT INTO T (a, b) VALUES (1, 'x')". Unmarked cells are not sent.
        /// </summary>
        private string insertingRowQueryText(DataGridViewRow p_InsertingRow)
        {
            string sqlString = "";
            bool isMSAccessData = false;
            int noOfModifiedCell = 0;
            int ctrChanged = 0;

            if (this.fMain.SQLConnections[Convert.ToInt32(this.nodeType[0])].Provider == SQLProvider.MSAccess)
            {
                isMSAccessData = true;
            }
            else isMSAccessData = false;

            if (isMSAccessData)
            {
                sqlString = "INSERT INTO [" + this.nodeType[3] + "] (";
            }
            else sqlString = "INSERT INTO " + this.fMain.SQLConnections[Convert.ToInt32(this.nodeType[0])].QuoteIdentifier(this.nodeType[3]) + " (";
            //counting changed cell
            for (int i = 0; i < p_InsertingRow.Cells.Count; i++)
            {
                if (p_InsertingRow.Cells[i].Style.BackColor == this.fMain.EditedCellColor)
                {
                    noOfModifiedCell++;
                }
            }
            //executing insert query syntax
            for (int i = 0; i < p_InsertingRow.Cells.Count; i++)
            {
                if (p_InsertingRow.Cells[i].Style.BackColor == this.fMain.EditedCellColor)
                {
                    if (isMSAccessData)
                    {
                        sqlString += "[" + p_InsertingRow.Cells[i].OwningColumn.Name + "]";
                    }
                    else sqlString += p_InsertingRow.Cells[i].OwningColumn.Name;

                    ctrChanged += 1;
                    // The last marked column closes the column list and opens VALUES instead of
                    // adding a comma.
                    if (ctrChanged < noOfModifiedCell)
                    {
                        sqlString += ", ";
                    }
                    else sqlString += ") VALUES (";
                }
            }
            // Resetting the counter lets the value pass count the same cells again and close with
            // a parenthesis after the last one.
            ctrChanged = 0;
            for (int i = 0; i < p_InsertingRow.Cells.Count; i++)
            {
                if (p_InsertingRow.Cells[i].Style.BackColor == this.fMain.EditedCellColor)
                {
                    string valType;
                    valType = p_InsertingRow.Cells[i].ValueType.Name;
                    if (valType.Substring(0, 3).ToLower() == "int")
                    {
                        sqlString += p_InsertingRow.Cells[i].Value.ToString();
                    }
                    else if (valType == "DateTime")
                    {
                        sqlString += "CAST('" + string.Format("{0:s}", p_InsertingRow.Cells[i].Value) + "' AS DATETIME)";
                    }
                    else if (valType.ToLower() == "double" || 
                            valType.ToLower() == "decimal" || 
                            valType.ToLower() == "single")
                    {
                        sqlString += p_InsertingRow.Cells[i].Value.ToString().Replace(',', '.');
                    }
                    else if (valType.ToLower() == "boolean")
                    {
                        try
                        {
                            bool val = (bool)p_InsertingRow.Cells[i].Value;
                            if (val) { sqlString += "1"; }
                            else { sqlString += "0"; }
                        }
                        catch
                        {
                            sqlString += "null";
                        }
                    }
                    else
                        sqlString += "'" + p_InsertingRow.Cells[i].Value.ToString().Replace("'", "''") + "'";

                    ctrChanged += 1;
                    if (ctrChanged < noOfModifiedCell)
                    {
                        sqlString += ", ";
                    }
                    else sqlString += ")";
                }
            }
            return sqlString;
        }
        #endregion
        #region DataGridView Events
        /// <summary>
        /// Shows the 1-based position of the current row. On the new-record row it shows the
        /// data-row count instead: with 4 data rows, the new row at index 4 shows 4, the same as
        /// the last data row.
        /// </summary>
        private void dgv_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv.CurrentRow.Index == dgv.RowCount - 1)
            {
                tstbBoxNumOfRec.Text = (dgv.CurrentRow.Index).ToString();
            }
            else
                tstbBoxNumOfRec.Text = (dgv.CurrentRow.Index + 1).ToString();

            this.UpdateButtons();
        }

        /// <summary>
        /// Escape on a new row only sets a flag, and the next RowValidating discards the row.
        /// Escape on an edited existing row copies lastValues back and repaints the cells, which
        /// removes the edit marks so the builders will not send them.
        /// </summary>
        void dgv_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && addingNewQuery)
            {
                rowWasCanceled = true;

                return;
            }

            if (e.KeyCode == Keys.Escape && rowEdited && !addingNewQuery)
            {
                // Restores the row named by lastEditedCell, not necessarily the current row.
                for (int i = 0; i < this.dgv.ColumnCount; i++)
                {
                    this.dgv.Rows[this.lastEditedCell.RowIndex].Cells[i].Value = this.lastValues[i];
                    if (dgv.IndexOfPK.Count > 0)
                    {
                        for (int j = 0; j < dgv.IndexOfPK.Count; j++)
                        {
                            if (dgv.IndexOfPK[j] == i)
                            {
                                dgv.Rows[this.lastEditedCell.RowIndex].Cells[i].Style.BackColor = PKCellColor;
                                break;
                            }
                            dgv.Rows[this.lastEditedCell.RowIndex].Cells[i].Style.BackColor = dgv.DefaultCellStyle.BackColor;
                        }
                    }
                    else this.dgv.Rows[this.lastEditedCell.RowIndex].Cells[i].Style.BackColor = this.dgv.DefaultCellStyle.BackColor;
                }
                this.rowEdited = false;
            }
        }

        /// <summary>
        /// Writes a pending edit when the grid leaves a row: an UPDATE for an existing row or an
        /// INSERT for a new one. A result above zero counts as success. Otherwise e.Cancel keeps
        /// the user on the row with its marks intact, so a later attempt resends the same cells.
        /// </summary>
        private void dgv_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (!this.rowWasCanceled)
            {
                if (this.rowEdited)
                {

                    bool validating = false;

                    int rowPosition = this.lastEditedCell.RowIndex;

                    if (!this.addingNewQuery)
                    {
                        if (this.fMain.SQLConnections[Convert.ToInt32(this.nodeType[0])]
                                .AffectRecordInTable(this.nodeType[2],
                                this.updatingRowQueryText(this.dgv.Rows[rowPosition]),
                                false) > 0)
                        {
                            this.rowEdited = false;
                            validating = true;
                        }
                        else e.Cancel = true;
                    }
                    else
                    {
                        int newInsertedRowID;
						// With an identity column, true is passed and a positive result is written
						// into the grid row's first identity column.
						if (dgv.IdentityColName.Count > 0)
						{
							newInsertedRowID = this.fMain.SQLConnections[Convert.ToInt32(this.nodeType[0])]
								.AffectRecordInTable(this.nodeType[2],
								this.insertingRowQueryText(this.dgv.Rows[rowPosition]),
								true);

							if (newInsertedRowID > 0)
							{
								this.dgv.Rows[rowPosition].Cells[dgv.IdentityColName[0]].Value = newInsertedRowID;
								this.rowEdited = false;
								this.addingNewQuery = false;
								validating = true;
							}
							else e.Cancel = true;
						}
                        else
                        {
                            newInsertedRowID =
                                this.fMain.SQLConnections[Convert.ToInt32(this.nodeType[0])]
							.AffectRecordInTable(this.nodeType[2],
							this.insertingRowQueryText(this.dgv.Rows[rowPosition]),
							false);
							if (newInsertedRowID > 0)
							{
								this.rowEdited = false;
								this.addingNewQuery = false;
								validating = true;
							}
							else e.Cancel = true;

                        }
                    }

                    // After a successful write, each cell is repainted to the key color or the
                    // default, so no cell keeps EditedCellColor and the next UPDATE does not
                    // resend it.
                    if (validating)
                    {
                        for (int i = 0; i < this.dgv.ColumnCount; i++)
                        {
                            if (this.dgv.IndexOfPK.Count > 0)
                            {
                                //looping of primary key index
                                for (int j = 0; j < this.dgv.IndexOfPK.Count; j++)
                                {
                                    //primary key highlight position
                                    if (this.dgv.IndexOfPK[j] == i)
                                    {
                                        this.dgv.Rows[rowPosition].Cells[i].Style.BackColor = PKCellColor;

                                        break;
                                    }
                                    //change other cell to default background
                                    this.dgv.Rows[rowPosition].Cells[i].Style.BackColor = this.dgv.DefaultCellStyle.BackColor;
                                }
                            }
                            else this.dgv.Rows[rowPosition].Cells[i].Style.BackColor = this.dgv.DefaultCellStyle.BackColor;
                        }
                    }
                }
            }
            else
            {
                // A canceled new row resets all three flags so that the next edit starts fresh.
                this.rowEdited = false;
                this.addingNewQuery = false;
                this.rowWasCanceled = false;
            }
        }

        /// <summary>
        /// Marks a user change once loading is over; the UPDATE and INSERT builders read this cell
        /// color to pick their columns.
        /// </summary>
        private void dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!this.DataIsLoading)
            {
                rowEdited = true;

                lastEditedCell = this.dgv.CurrentCell;

                this.dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = this.fMain.EditedCellColor;

            }
        }

        /// <summary>
        /// Snapshots the current row only on the first edit of a row. While rowEdited is set, later
        /// edits keep the original snapshot, so WHERE and Escape still use the values from before
        /// any change in the row.
        /// </summary>
        private void dgv_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (this.rowEdited)
            {
                return;
            }
            lastValues = new object[dgv.ColumnCount];
            for (int i = 0; i < this.lastValues.Length; i++)
            {
                this.lastValues[i] = dgv.CurrentRow.Cells[i].Value;
            }
        }

        /// <summary>
        /// Runs when the user starts a new row: colors it, recounts without the new-record row and
        /// marks the next validation as an INSERT.
        /// </summary>
        private void dgv_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            // ADDED NEW ROW

            this.addNewRow(e.Row);

            lblTotalRecs.Text = "of " + Convert.ToString(dgv.RowCount - 1);

            this.addingNewQuery = true;

        }
        /// <summary>
        /// Shows the source and message of a grid data error and cancels the event.
        /// </summary>
        private void dgv_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show(this, e.Exception.Source +
                                " : " +
                                e.Exception.Message, "Error",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            e.Cancel = true;
        }
        #endregion
        #endregion
        #region Control Events
        /// <summary>
        /// The navigation buttons keep the current column and refresh the buttons after each move.
        /// </summary>
        private void tsbFirstRec_Click(object sender, EventArgs e)
        {
            dgv.CurrentCell = this.dgv.Rows[0].Cells[this.dgv.CurrentCell.ColumnIndex];
            this.UpdateButtons();
        }

        /// <summary>
        /// Collects the indices of the selected rows and sorts them so deletion can run from the
        /// highest index down; removing a row then never shifts the indices still to be handled.
        /// The new-record row is skipped, and a row leaves the grid only after its DELETE affects
        /// at least one record.
        /// </summary>
        private void tsbDelRec_Click(object sender, EventArgs e)
        {
            int[] selectedRowIdArray = new int[dgv.SelectedRows.Count];
            for (int i = selectedRowIdArray.Length - 1; i > -1; i--)
            {
                selectedRowIdArray[i] = dgv.SelectedRows[i].Index;
            }
            Array.Sort(selectedRowIdArray);

            for (int i = selectedRowIdArray.Length - 1; i > -1; i--)
            {
                DataGridViewRow _RowDel = dgv.Rows[selectedRowIdArray[i]];
                if (_RowDel.Index != dgv.RowCount - 1)
                {
                    if (this.fMain.SQLConnections[Convert.ToInt32(this.nodeType[0])].
                        AffectRecordInTable(this.nodeType[2],
                        this.deletingRowQueryText(_RowDel),
                        false) > 0)
                    {
                        dgv.RemoveRow(_RowDel);
                        lblTotalRecs.Text = "of " + Convert.ToString(dgv.RowCount - 1);
                    }
                }
            }
        }

        private void tsbNewRec_Click(object sender, EventArgs e)
        {
            // Jumps to the new-record row in the current column.
            dgv.CurrentCell = this.dgv.Rows[dgv.RowCount - 1].Cells[this.dgv.CurrentCell.ColumnIndex];
            this.UpdateButtons();
        }

        private void tsbNextRec_Click(object sender, EventArgs e)
        {
            // Moves one row down; UpdateButtons enables this only while another data row lies
            // below.
            dgv.CurrentCell = this.dgv.Rows[this.dgv.CurrentRow.Index + 1].Cells[this.dgv.CurrentCell.ColumnIndex];
            this.UpdateButtons();
        }

        private void tsbLastRec_Click(object sender, EventArgs e)
        {
            // RowCount - 2 is the last data row, just above the new-record row.
            dgv.CurrentCell = this.dgv.Rows[this.dgv.RowCount - 2].Cells[this.dgv.CurrentCell.ColumnIndex];
            this.UpdateButtons();
        }

        private void tsbPrevRec_Click(object sender, EventArgs e)
        {
            dgv.CurrentCell = this.dgv.Rows[dgv.CurrentRow.Index - 1].Cells[this.dgv.CurrentCell.ColumnIndex];
            this.UpdateButtons();
        }

        /// <summary>
        /// Keyboard deletion: the new-record row cannot be deleted, and a DELETE that affects no
        /// records cancels the grid removal, so the grid keeps the row.
        /// </summary>
        void dgv_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            DataGridViewRow _RowDel = e.Row;
            if (_RowDel.Index == dgv.RowCount - 1)
            {
                e.Cancel = true;
                return;
            }
            if (this.fMain.SQLConnections[Convert.ToInt32(this.nodeType[0])].
                AffectRecordInTable(this.nodeType[2],
                this.deletingRowQueryText(_RowDel),
                false) < 1)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Recounts once the grid has removed the row.
        /// </summary>
        void dgv_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {

            lblTotalRecs.Text = "of " + Convert.ToString(dgv.RowCount - 1);
        }
        #endregion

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
