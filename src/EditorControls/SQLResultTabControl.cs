/*
 * Shows the outcome of a query as tabs: a read-only grid for returned rows and a read-only text
 * box for messages, each added as its own page. Both builders end in AddResultTabPage, which moves
 * the insertion onto the control's thread with Invoke when it is called from another thread. Tab
 * icons index into the main form's image list, which only the form-taking constructor sets.
 */
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace SQLCommander.EditorControls
{
    [ToolboxBitmap(typeof(System.Windows.Forms.TabControl))] 
    public class SQLResultTabControl : TabControl
    {
        /// <summary>
        /// Empty container created by InitializeComponent and disposed with the control.
        /// </summary>
        private IContainer components;

        FrmMain frmMain;

        TabPage tabPageQueryData;
        TabPage tabPageQueryMessages;

        DataGridView dataGridViewQueryData;

        TextBox textBoxQueryMesaages;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        /// <summary>
        /// Fills its parent and takes its tab icons from the main form, which gives the ImageIndex
        /// values set on the pages below something to refer to.
        /// </summary>
        public SQLResultTabControl(FrmMain p_FMain)
        {
        	InitializeComponent();
        	
            frmMain = p_FMain;
            Dock = DockStyle.Fill;
            ImageList = frmMain.imageListTabControls;
            SelectedIndex = 0;
            TabIndex = 0;
        }

        /// <summary>
        /// Designer constructor: no main form is stored, so ImageList stays unset.
        /// </summary>
        public SQLResultTabControl(IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);

            InitializeComponent();
        }

        public void AddTabPageQueryData(DataTable p_DataTable)
        {
            // Each call creates a new grid and page; the fields keep only the latest ones.
            dataGridViewQueryData = new DataGridView();
            dataGridViewQueryData.AllowUserToAddRows = false;
            dataGridViewQueryData.AllowUserToDeleteRows = false;
            dataGridViewQueryData.ReadOnly = true;
            dataGridViewQueryData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewQueryData.Dock = DockStyle.Fill;
            // Bound straight to the table; users cannot add, delete or edit rows.
            dataGridViewQueryData.DataSource = p_DataTable;

            tabPageQueryData = new TabPage("Query result");
            tabPageQueryData.Controls.Add(dataGridViewQueryData);
            // Index 3 of the main form's image list; the messages page uses index 2.
            tabPageQueryData.ImageIndex = 3;
            tabPageQueryData.UseVisualStyleBackColor = true;

            AddResultTabPage(tabPageQueryData);
        }
        
        public void AddTabPageMessages(string p_Messages)
        {
            textBoxQueryMesaages = new TextBox();
            textBoxQueryMesaages.Text = p_Messages;

            textBoxQueryMesaages.Dock = DockStyle.Fill;
            textBoxQueryMesaages.Multiline = true;
            textBoxQueryMesaages.ReadOnly = true;
            textBoxQueryMesaages.BackColor = Color.White;

            tabPageQueryMessages = new TabPage("Query messages");
            tabPageQueryMessages.Controls.Add(textBoxQueryMesaages);
            tabPageQueryMessages.ImageIndex = 2;
            tabPageQueryMessages.UseVisualStyleBackColor = true;

            AddResultTabPage(tabPageQueryMessages);
        }

        public void AddResultTabPage(TabPage p_TabPage)
        {
            // Invoke blocks the calling thread until the call has run on the control's thread,
            // where the recursive call takes the else branch and adds the page.
            if (this.InvokeRequired)
            {
                DelegateAddResultTabPage loDelegate = new DelegateAddResultTabPage(AddResultTabPage);
                this.Invoke(loDelegate, new object[] { p_TabPage });
            }
            else
            {
                this.TabPages.Add(p_TabPage);
            }
        }
    }
}
