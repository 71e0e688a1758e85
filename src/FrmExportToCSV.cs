using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;

namespace SQLCommander
{
    /// <summary>
    /// Exports the selected table to a comma separated file with a header row.
    /// </summary>
    public class FrmExportToCSV : FrmExport
    {
        public FrmExportToCSV(FrmMain p_FMain)
            : base(p_FMain, "Export To CSV File", @"CSV files (*.csv)|*.csv|All files (*.*)|*.*")
        {
        }

        protected override void WriteFile(string p_FileName, DataTable p_Table, string p_TableName)
        {
            using (StreamWriter writer = new StreamWriter(p_FileName, false, Encoding.UTF8))
            {
                string[] values = new string[p_Table.Columns.Count];
                for (int i = 0; i < p_Table.Columns.Count; i++)
                {
                    values[i] = QuoteValue(p_Table.Columns[i].ColumnName);
                }
                writer.WriteLine(string.Join(",", values));
                foreach (DataRow row in p_Table.Rows)
                {
                    for (int i = 0; i < p_Table.Columns.Count; i++)
                    {
                        values[i] = QuoteValue(Convert.ToString(row[i], CultureInfo.InvariantCulture));
                    }
                    writer.WriteLine(string.Join(",", values));
                }
            }
        }

        /// <summary>
        /// A value holding a comma, a quote or a line break is put in quotes, its quotes doubled.
        /// </summary>
        public static string QuoteValue(string p_Value)
        {
            if (p_Value.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) == -1)
            {
                return p_Value;
            }
            return "\"" + p_Value.Replace("\"", "\"\"") + "\"";
        }
    }
}
