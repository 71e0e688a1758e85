/*
 * Hosts a grid of one table's data as a page of the SQL tab control, tagged as a table-editor
 * page. The main constructor records the tree node and path segments that opened it, the owning
 * tab control and the tab title; AddTabPageTableData then builds the grid and binds it through a
 * BindingSource.
 */
using System.ComponentModel;
using System.Windows.Forms;
using SQLCommander.Classes;

namespace SQLCommander.EditorControls
{
    public class SQLTabPageTableEditor : SQLTabPageParent
    {
        private IContainer components;
        
        /// <summary>
        /// Created only by AddTabPageTableData; null until then.
        /// </summary>
        public SQLDataGridView DataGridViewTableData;

        public TreeNode ProcessingNode;
        public string[] NodeType;
        public SQLTabControl SQLTabControl;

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
        /// Stores its arguments and sets the page type; the grid is not built until
        /// AddTabPageTableData is called.
        /// </summary>
        public SQLTabPageTableEditor(TreeNode p_Node, string[] p_NodeType, SQLTabControl p_TabControl, string p_TabTitle)
        {
        	InitializeComponent();
        	
            PageType = Classes.Enums.PageType.TableEditor;

            ProcessingNode = p_Node;
            NodeType = p_NodeType;
            SQLTabControl = p_TabControl;
            this.Text = p_TabTitle;
        }

        public SQLTabPageTableEditor(IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);

            InitializeComponent();
        }

        public void AddTabPageTableData(SQLDataTable p_DataTable)
        {
            // The grid is bound through a BindingSource over the table rather than to the table
            // itself, while the table is also handed to the grid's constructor.
            BindingSource bs = new BindingSource();
            bs.DataSource = p_DataTable;

            DataGridViewTableData = new SQLDataGridView(p_DataTable);
            DataGridViewTableData.Dock = DockStyle.Fill;
            // Sized to all cells once the rows are bound: Mono fails to size them while it binds.
            DataGridViewTableData.DataBindingComplete += delegate { DataGridViewTableData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells; };
            DataGridViewTableData.DataSource = bs;
            
            this.UseVisualStyleBackColor = true;

            this.Controls.Add(DataGridViewTableData);            
        }
    }
}
