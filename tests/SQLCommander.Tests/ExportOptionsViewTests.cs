/*
 * Checks table export to CSV and XLS, the CSV quoting rule, the effect of the Options dialog on
 * editors, tree and settings file, and the View and Help menus. Exports go through one helper. It
 * selects a table in the tree, opens the export dialog from the given menu item and accepts it
 * with a temp-folder file name. The files are deleted beforehand, so an old file cannot satisfy
 * the checks. Option changes are verified in the running window, in the saved XML settings, and in
 * a fresh FrmMain that reads them back.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using SQLCommander.EditorControls;
using Xunit;

namespace SQLCommander.Tests
{
    public class ExportOptionsViewTests
    {
        /// <summary>Selects shop.items, or the table named, in the tree and exports it through the table menu.</summary>
        static void Export(FrmMain main, string menuItem, string fileName, string table = "items")
        {
            Session.SelectItems(main, table);
            Ui.OnDialog<FrmExport>(() => Ui.Click(main, menuItem), dialog =>
            {
                Ui.Field<TextBox>(dialog, "txtBoxFileName").Text = fileName;
                Ui.Click(dialog, "buttonOK");
            });
        }

        [Fact]
        public void ExportTableToCsvAndXls()
        {
            Session.CreateShop();
            // order is a reserved word in MySQL, so this export works only if the generated
            // statement quotes the table name.
            Session.Sql("CREATE TABLE shop.`order` (n INT); INSERT INTO shop.`order` VALUES (7), (9)");
            FrmMain main = Session.StartConnected();
            string csv = Path.Combine(Path.GetTempPath(), "items.csv"), xls = Path.Combine(Path.GetTempPath(), "items.xls");
            File.Delete(csv);
            File.Delete(xls);

            Export(main, "toCSVToolStripMenuItem", csv);
            // Values holding a comma are quoted, inner quotes are doubled, and decimals keep both
            // places, as in 1.50.
            Assert.Equal(new[] { "id,name,price", "1,apple,1.50", "2,\"pear, green\",2.25", "3,\"plum \"\"x\"\"\",3.00" }, File.ReadAllLines(csv));
            Export(main, "toCSVToolStripMenuItem", csv, "order");
            Assert.Equal(new[] { "n", "7", "9" }, File.ReadAllLines(csv));

            Export(main, "toXLSToolStripMenuItem", xls);
            using (FileStream stream = File.OpenRead(xls))
            {
                ISheet sheet = new HSSFWorkbook(stream).GetSheet("items");
                Assert.Equal("name", sheet.GetRow(0).GetCell(1).StringCellValue);
                // LastRowNum is zero-based: header row 0 plus three data rows gives 3.
                Assert.Equal(3, sheet.LastRowNum);
                Assert.Equal("pear, green", sheet.GetRow(2).GetCell(1).StringCellValue);
                // Prices are written as numeric cells, so 3.00 reads back as 3.0.
                Assert.Equal(3.0, sheet.GetRow(3).GetCell(2).NumericCellValue);
            }
            main.Close();
        }

        /// <summary>
        /// Quoting is needed when a value contains a comma, a quote or a newline, and inner quotes
        /// are doubled: say "hi" becomes "say ""hi""" in quotes.
        /// </summary>
        [Theory]
        [InlineData("plain", "plain")]
        [InlineData("a,b", "\"a,b\"")]
        [InlineData("say \"hi\"", "\"say \"\"hi\"\"\"")]
        [InlineData("two\nlines", "\"two\nlines\"")]
        public void CsvQuotesValuesThatNeedIt(string value, string written)
        {
            Assert.Equal(written, FrmExportToCSV.QuoteValue(value));
        }

        [Fact]
        public void OptionsApplyToEditorsAndTreeAndAreSavedAndReadBack()
        {
            Session.CreateShop();
            FrmMain main = Session.StartConnected();
            Ui.Click(main, "tsbNewQuery");
            SQLSyntaxTextBox box = ((SQLTabPageQueryEditor)Ui.Field<SQLTabControl>(main, "sqlTabControl").SelectedTab).syntaxRichTextBox;
            box.Text = "select 1";

            Ui.OnDialog<FrmOptions>(() => Ui.Click(main, "toolsOptionsToolStripMenuItem"), options =>
            {
                // With this off, the Databases node loses its count after the refresh below.
                Ui.Field<CheckBox>(options, "chbShowNumOfDBs").Checked = false;
                Ui.Field<Label>(options, "lblKeywordColor").ForeColor = Color.FromArgb(128, 0, 128);
                // The colour dialog is replaced by one preset to 0, 128, 128, so pressing its OK
                // yields that colour for edited cells.
                typeof(FrmOptions).GetField("colorDiag", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .SetValue(options, new ColorDialog { Color = Color.FromArgb(0, 128, 128) });
                Ui.OnDialog<Form>(() => Ui.Click(options, "btnEditedCellColor"),
                    colors => Ui.Descendants(colors).OfType<Button>().First(b => b.Text == "OK").PerformClick(), "DialogForm");
                Ui.Click(options, "buttonOK");
            });
            // The new keyword colour is applied to the editor that is already open, so select is
            // recoloured.
            box.Select(0, 6);
            Assert.Equal(Color.FromArgb(128, 0, 128).ToArgb(), box.SelectionColor.ToArgb());

            TreeView tree = Ui.Field<TreeView>(main, "treeViewLeft");
            TreeNode databases = tree.Nodes[0].Nodes[0];
            Ui.Call(main, "treeViewLeft_NodeMouseClick", tree, new TreeNodeMouseClickEventArgs(databases, MouseButtons.Right, 1, 0, 0));
            Ui.Click(main, "refreshDatabasesToolStripMenuItem");
            Ui.PumpUntil(() => !databases.Text.Contains("Processing"));
            Assert.Equal("Databases", databases.Text);

            Assert.Contains("<KeywordsColor value=\"128, 0, 128\" />", File.ReadAllText(main.XMLFilename));
            Assert.Contains("<EditedCellColor value=\"0, 128, 128\" />", File.ReadAllText(main.XMLFilename));
            // Closing answers No to the save prompt for the open query.
            Ui.AnswerMessageBoxes(main.Close, DialogResult.No);
            // A new window loads the settings file written above.
            FrmMain next = new FrmMain();
            Assert.False(next.ShowDatabases);
            Assert.Equal(Color.FromArgb(128, 0, 128).ToArgb(), next.KeywordsColor.ToArgb());
            next.Dispose();
        }

        [Fact]
        public void ViewHidesAndShowsPanelsAndToolbarsAndAboutOpens()
        {
            FrmMain main = Session.Start();
            SplitContainer left = Ui.Field<SplitContainer>(main, "splitContainerLeft");
            // The left item toggles Panel1 of the left splitter, while the right item collapses
            // Panel2 of the right one.
            Ui.Click(main, "viewPanelsLeftToolStripMenuItem");
            Assert.True(left.Panel1Collapsed);
            Ui.Click(main, "viewPanelsLeftToolStripMenuItem");
            Assert.False(left.Panel1Collapsed);
            SplitContainer right = Ui.Field<SplitContainer>(main, "splitContainerRight");
            Ui.Click(main, "viewPanelsRightToolStripMenuItem");
            Assert.True(right.Panel2Collapsed);

            ToolStripMenuItem item = Ui.Field<ToolStripMenuItem>(main, "viewToolbarsStandardToolStripMenuItem");
            bool wasChecked = item.Checked;
            Ui.Click(main, "viewToolbarsStandardToolStripMenuItem");
            Assert.False(Ui.Field<ToolStrip>(main, "toolStripStandard").Visible);
            // Each toolbar item flips its check mark along with the toolbar's visibility.
            Assert.NotEqual(wasChecked, item.Checked);
            Ui.Click(main, "viewToolbarsDBEditorToolStripMenuItem");
            Assert.False(Ui.Field<ToolStrip>(main, "toolStripDBEditor").Visible);
            Ui.Click(main, "viewToolbarsTextToolsToolStripMenuItem");
            Assert.False(Ui.Field<ToolStrip>(main, "toolStripTextEditor").Visible);
            Ui.Click(main, "viewToolbarsTextToolsToolStripMenuItem");
            Assert.True(Ui.Field<ToolStrip>(main, "toolStripTextEditor").Visible);

            string about = "";
            Ui.OnDialog<FrmAboutBox>(() => Ui.Click(main, "helpAboutToolStripMenuItem"), box =>
            {
                about = box.Text + " " + box.Controls["lblVersion"].Text;
                ((Button)box.Controls["buttonOK"]).PerformClick();
            });
            Assert.StartsWith("About SQLCommander Version ", about);
            main.Close();
        }
    }
}
