using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace SQLCommander.EditorControls
{
    /// <summary>
    /// The main window's tab control holding the query editors and table editors.
    /// </summary>
    public class SQLTabControl : TabControl
    {
        private const string c_QUERY_TAB_TITLE = "Query";
        private FrmMain fMain;

        public SQLTabControl(FrmMain p_FMain)
        {
            fMain = p_FMain;
        }

        private SQLTabPageQueryEditor SelectedQueryEditor
        {
            get { return SelectedTab as SQLTabPageQueryEditor; }
        }

        /// <summary>The text box of the selected query editor.</summary>
        public SQLSyntaxTextBox QueryTextBox
        {
            get { return SelectedQueryEditor.syntaxRichTextBox; }
        }

        /// <summary>The worker running the selected query editor's queries, null when none runs.</summary>
        public BackgroundWorker SelectedSQLTabPageBackgrounWorker
        {
            get { return SelectedQueryEditor == null ? null : SelectedQueryEditor.bwRunQuery; }
        }

        /// <summary>The file the selected query editor is saved to, "" before its first save.</summary>
        public string SelectedSQLTabPageSavename
        {
            get { return SelectedQueryEditor.SaveName; }
            set { SelectedQueryEditor.SaveName = value; }
        }

        /// <summary>Adds a new empty query editor ("Query1", "Query2", ...) and selects it.</summary>
        public SQLTabPageQueryEditor AddNewQueryTab()
        {
            SQLTabPageQueryEditor tabPage = new SQLTabPageQueryEditor(fMain, c_QUERY_TAB_TITLE);
            tabPage.AddSQLRichTextBox();
            tabPage.AddSQLResultTabControl();
            TabPages.Add(tabPage);
            SelectedTab = tabPage;
            return tabPage;
        }

        /// <summary>Adds a query editor holding the text of the given file and selects it.</summary>
        public void AddNewQueryTab(string p_FileName)
        {
            SQLTabPageQueryEditor tabPage = AddNewQueryTab();
            tabPage.syntaxRichTextBox.Text = File.ReadAllText(p_FileName);
            tabPage.SaveName = p_FileName;
            tabPage.ToolTipText = p_FileName;
            if (p_FileName.Length > 30)
            {
                tabPage.Text = "..." + p_FileName.Substring(p_FileName.Length - 30);
            }
            else
            {
                tabPage.Text = p_FileName;
            }
            tabPage.syntaxRichTextBox.NotSavedIsMarked = false;
        }

        /// <summary>True when the page at the index is a query editor with unsaved changes.</summary>
        public bool IsTabNotSaved(int p_Index)
        {
            SQLTabPageQueryEditor tabPage = TabPages[p_Index] as SQLTabPageQueryEditor;
            return tabPage != null && tabPage.syntaxRichTextBox.NotSavedIsMarked;
        }
    }
}
