/*
 * Writes the table to an Excel .xls workbook using the NPOI HSSF classes. Row 0 holds the column
 * names, and data row r goes to sheet row r + 1. Each value's type decides the kind of cell it
 * becomes.
 */
using System;
using System.Data;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace SQLCommander
{
    /// <summary>
    /// Exports the selected table to an Excel 97-2003 workbook (.xls), one sheet named after the
    /// table, a header row and a row for each record; no Excel is needed.
    /// </summary>
    public class FrmExportToXLS : FrmExport
    {
        public FrmExportToXLS(FrmMain p_FMain)
            : base(p_FMain, "Export To XLS File", @"Excel files (*.xls)|*.xls|All files (*.*)|*.*")
        {
        }

        protected override void WriteFile(string p_FileName, DataTable p_Table, string p_TableName)
        {
            HSSFWorkbook workbook = new HSSFWorkbook();
            ISheet sheet = workbook.CreateSheet(p_TableName);
            IRow header = sheet.CreateRow(0);
            for (int i = 0; i < p_Table.Columns.Count; i++)
            {
                header.CreateCell(i).SetCellValue(p_Table.Columns[i].ColumnName);
            }
            for (int r = 0; r < p_Table.Rows.Count; r++)
            {
                // Offset by one because the header takes row 0, so record 0 goes to sheet row 1.
                IRow row = sheet.CreateRow(r + 1);
                for (int i = 0; i < p_Table.Columns.Count; i++)
                {
                    object value = p_Table.Rows[r][i];
                    ICell cell = row.CreateCell(i);
                    // The cell is still created for DBNull but stays blank.
                    if (value is DBNull)
                    {
                        continue;
                    }
                    if (value is DateTime)
                    {
                        // Dates become text in year-month-day hours:minutes:seconds form, not
                        // Excel date values.
                        cell.SetCellValue(((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss"));
                    }
                    else if (value is IConvertible && !(value is string) && !(value is bool) && !(value is char))
                    {
                        cell.SetCellValue(Convert.ToDouble(value));
                    }
                    else
                    {
                        cell.SetCellValue(Convert.ToString(value));
                    }
                }
            }
            // FileMode.Create replaces a file of the same name.
            using (FileStream stream = new FileStream(p_FileName, FileMode.Create, FileAccess.Write))
            {
                workbook.Write(stream);
            }
        }
    }
}
