/*
 * Status strip that shows a status message and the current row and column position in four labels:
 * a stretching status text, a fixed-width row label, a separator and a fixed-width column label.
 * Callers set the message through SQLStatusStripText and the position through SQLStatusStripRowPos
 * and SQLStatusStripColPos. Each position setter stores the number and rewrites its label at once,
 * so the label text matches the stored value. The parameterless constructor builds the labels and
 * adds them to the strip.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace SQLCommander.EditorControls 
{
	[ToolboxBitmap(typeof(StatusStrip))]
	public class SQLStatusStrip : System.Windows.Forms.StatusStrip
	{
        /// <summary>
        /// Status messages that callers can assign to SQLStatusStripText; the strip itself uses
        /// only the ready text, as its initial message.
        /// </summary>
        public const string c_STATUS_TEXT_READY = "Ready and waiting";
        public const string c_STATUS_TEXT_PROCESSING = "Executing queries...";
        public const string c_STATUS_TEXT_CANCELED = "Query canceled";
        public const string c_STATUS_TEXT_ERROR = "Executing queries error";
        public const string c_STATUS_TEXT_DONE = "Executing queries done";
        public const string c_STATUS_ROW_POS = "Row : ";
        public const string c_STATUS_COL_POS = "Col : ";

        private IContainer components;

        /// <summary>
        /// Positions start at 1, and the constructor prints these starting values before any setter
        /// runs.
        /// </summary>
        private int rowPos = 1;
        private int colPos = 1;

        private ToolStripStatusLabel tsslQueryPageStatus = new ToolStripStatusLabel();
        private ToolStripStatusLabel tsslQueryPageRow = new ToolStripStatusLabel();
        private ToolStripStatusLabel tsslQueryPageCol = new ToolStripStatusLabel();
        private ToolStripStatusLabel tsslQueryPagePosSepar = new ToolStripStatusLabel();

        public string SQLStatusStripText
        {
            get { return tsslQueryPageStatus.Text; }
            set { tsslQueryPageStatus.Text = value; }
        }

        public int SQLStatusStripRowPos
        {
            get { return rowPos; }
            set
            {
                rowPos = value;
                // With value 12 the label reads "Row : 12".
                tsslQueryPageRow.Text = c_STATUS_ROW_POS + rowPos.ToString();
            }
        }

        public int SQLStatusStripColPos
        {
            get { return colPos; }
            set
            {
                colPos = value;
                tsslQueryPageCol.Text = c_STATUS_COL_POS + colPos.ToString();
            }
        }


        public SQLStatusStrip()
		{
            InitializeComponent();
            
            // Spring makes the status text take up all the width that the fixed-size labels leave
            // free.
            tsslQueryPageStatus.Spring = true;
            tsslQueryPageStatus.TextAlign = ContentAlignment.MiddleLeft;
            tsslQueryPageStatus.Text = c_STATUS_TEXT_READY;

            // With AutoSize off and a fixed size, the label keeps a constant width as the number
            // of digits changes, so the labels to its right do not move.
            tsslQueryPageRow.AutoSize = false;
            tsslQueryPageRow.Size = new Size(80, 17);
            tsslQueryPageRow.TextAlign = ContentAlignment.MiddleLeft;
            tsslQueryPageRow.Text = c_STATUS_ROW_POS + rowPos.ToString();

            tsslQueryPagePosSepar.AutoSize = false;
            tsslQueryPagePosSepar.Size = new Size(30, 17);
            tsslQueryPagePosSepar.TextAlign = ContentAlignment.MiddleLeft;
            tsslQueryPagePosSepar.Text = "|";

            tsslQueryPageCol.AutoSize = false;
            tsslQueryPageCol.Size = new Size(80, 17);
            tsslQueryPageCol.TextAlign = ContentAlignment.MiddleLeft;
            tsslQueryPageCol.Text = c_STATUS_COL_POS + colPos.ToString();


            // The order of adding sets the left-to-right order: status, row, separator, column.
            Items.Add(this.tsslQueryPageStatus);
            Items.Add(this.tsslQueryPageRow);
            Items.Add(this.tsslQueryPagePosSepar);
            Items.Add(this.tsslQueryPageCol);
		}

		public SQLStatusStrip(IContainer container)
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);

			InitializeComponent();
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
