/*
 * Lets the user edit display options held by the main form, spread over two pages of one dialog.
 * The constructor copies each setting from the FrmMain instance into a checkbox or a label colour.
 * Those labels serve as both preview and storage until OK is pressed. The View and Text buttons
 * switch pages by sending the other, overlapping panel to the back. Colour buttons open one shared
 * ColorDialog, and each colorize checkbox enables or disables its label and button. buttonOK_Click
 * writes everything back to the main form, refreshes its text colours, closes and saves the
 * settings to XML, while Cancel writes nothing.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using SQLCommander.Classes;

namespace SQLCommander
{
	/// <summary>
	/// Summary description for FrmOptions.
	/// </summary>
	public class FrmOptions : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonOK;
		/// <summary>
		/// Main form whose properties are read in the constructor and written only in
		/// buttonOK_Click, so Cancel leaves it untouched.
		/// </summary>
		private FrmMain fMain;
		/// <summary>
		/// Created on first use by SetLabelColor and then reused by every colour button.
		/// </summary>
		private System.Windows.Forms.ColorDialog colorDiag;

		#region Controls
		private System.Windows.Forms.Panel panelButtons;
		private System.Windows.Forms.Button buttonView;
		private System.Windows.Forms.Button buttonText;
		private System.Windows.Forms.Label lblEditedCellColor;
		private System.Windows.Forms.Button btnEditedCellColor;
		private System.Windows.Forms.CheckBox chbEnableRenderKeywordsToUpper;
		private System.Windows.Forms.CheckBox chbKeywordColor;
		private System.Windows.Forms.Label lblKeywordColor;
		private System.Windows.Forms.Button btnKeywordColor;
		private System.Windows.Forms.CheckBox chbNumbersColor;
		private System.Windows.Forms.Label lblNumbersColor;
		private System.Windows.Forms.Button btnNumberColor;
		private System.Windows.Forms.CheckBox chbDatatypesColor;
		private System.Windows.Forms.Label lblDatatypesColor;
		private System.Windows.Forms.Button btnDatatypesColor;
		private System.Windows.Forms.CheckBox chbCommentsColor;
		private System.Windows.Forms.CheckBox chbShowNumOfDBs;
		private System.Windows.Forms.CheckBox chbShowNumOfTabs;
		private System.Windows.Forms.Label lblCommentsColor;
		private System.Windows.Forms.CheckBox chbShowNumOfRecs;
		private System.Windows.Forms.Button btnCommentsColor;
		private System.Windows.Forms.Panel panelText;
		private System.Windows.Forms.Panel panelView;
		private System.Windows.Forms.CheckBox chbKeywordOtherColor;
		private System.Windows.Forms.Label lblKeywordOtherColor;
		private System.Windows.Forms.Button btnKeywordColorOther;
		private System.Windows.Forms.Button btnStringsColor;
		private System.Windows.Forms.Label lblStringsColor;
		private System.Windows.Forms.CheckBox chbStringsColor;
		private System.ComponentModel.IContainer components;
		#endregion

		/// <summary>
		/// Loads current settings into the controls; p_FMain must be non-null, because every
		/// property read below goes through it.
		/// </summary>
		public FrmOptions(FrmMain p_FMain)
		{
			InitializeComponent();

			this.fMain = p_FMain;

			this.chbShowNumOfDBs.Checked = this.fMain.ShowDatabases;
			this.chbShowNumOfTabs.Checked = this.fMain.ShowDatabaseTables;
			this.chbShowNumOfRecs.Checked = this.fMain.ShowTableRecords;

			// The edited cell colour is kept in the label's BackColor, unlike the syntax colours
			// below, which use ForeColor.
			this.lblEditedCellColor.BackColor = this.fMain.EditedCellColor;

			this.chbNumbersColor.Checked = this.fMain.ColorizeNumbers;
			// The initial enable state comes from the setting itself, because assigning Checked in
			// code does not raise the Click event the checkbox handlers listen to.
			ChangeControlEnable(this.lblNumbersColor, this.btnNumberColor, this.fMain.ColorizeNumbers);

			this.chbKeywordColor.Checked = this.fMain.ColorizeKeywords;
			ChangeControlEnable(this.lblKeywordColor, this.btnKeywordColor, this.fMain.ColorizeKeywords);

			this.chbKeywordOtherColor.Checked = this.fMain.ColorizeKeywordsOther;
			ChangeControlEnable(this.lblKeywordOtherColor, this.btnKeywordColorOther, this.fMain.ColorizeKeywordsOther);

			this.chbDatatypesColor.Checked = this.fMain.ColorizeDatatypes;
			ChangeControlEnable(this.lblDatatypesColor, this.btnDatatypesColor, this.fMain.ColorizeDatatypes);

			this.chbStringsColor.Checked = this.fMain.ColorizeStrings;
			ChangeControlEnable(this.lblStringsColor, this.btnStringsColor, this.fMain.ColorizeStrings);

			this.chbCommentsColor.Checked = this.fMain.ColorizeComments;
			ChangeControlEnable(this.lblCommentsColor, this.btnCommentsColor, this.fMain.ColorizeComments);

			this.lblNumbersColor.ForeColor = this.fMain.NumbersColor;
			this.lblKeywordColor.ForeColor = this.fMain.KeywordsColor;
			this.lblKeywordOtherColor.ForeColor = this.fMain.KeywordsOtherColor;
			this.lblDatatypesColor.ForeColor = this.fMain.DatatypesColor;
			this.lblStringsColor.ForeColor = this.fMain.StringsColor;
			this.lblCommentsColor.ForeColor = this.fMain.CommentsColor;

			this.chbEnableRenderKeywordsToUpper.Checked = this.fMain.EnableRenderKeywordsToUpper;

			// Both panels share the same location and size, so sending panelText back leaves the
			// View page on top when the dialog opens.
			this.panelView.Select();
			this.panelText.SendToBack();
		}

		#region Private Methods
		/// <summary>
		/// Writes control state back into the same main form properties the constructor read.
		/// </summary>
		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			this.fMain.ShowDatabases = this.chbShowNumOfDBs.Checked;
			this.fMain.ShowDatabaseTables = this.chbShowNumOfTabs.Checked;
			this.fMain.ShowTableRecords = this.chbShowNumOfRecs.Checked;

			this.fMain.EditedCellColor = this.lblEditedCellColor.BackColor;

			this.fMain.ColorizeNumbers = this.chbNumbersColor.Checked;
			this.fMain.ColorizeKeywords = this.chbKeywordColor.Checked;
			this.fMain.ColorizeKeywordsOther = this.chbKeywordOtherColor.Checked;
			this.fMain.ColorizeDatatypes = this.chbDatatypesColor.Checked;
			this.fMain.ColorizeStrings = this.chbStringsColor.Checked;
			this.fMain.ColorizeComments = this.chbCommentsColor.Checked;
			this.fMain.NumbersColor = this.lblNumbersColor.ForeColor;
			this.fMain.KeywordsColor = this.lblKeywordColor.ForeColor;
			this.fMain.KeywordsOtherColor = this.lblKeywordOtherColor.ForeColor;
			this.fMain.DatatypesColor = this.lblDatatypesColor.ForeColor;
			this.fMain.StringsColor = this.lblStringsColor.ForeColor;
			this.fMain.CommentsColor = this.lblCommentsColor.ForeColor;
			this.fMain.EnableRenderKeywordsToUpper = this.chbEnableRenderKeywordsToUpper.Checked;
			// Called after all colour and flag properties are set, so the refresh sees the new
			// values.
			this.fMain.UpdateTextColor();

			// Close runs before saving, which works because the save reads from fMain, already
			// holding the new values, not from this form's controls.
			this.Close();

			XMLSettings.SaveSettingsToXMLFile(this.fMain);
		}

		/// <summary>
		/// Example: with BackColor yellow and red picked, BackColor becomes red and the text
		/// returns to its earlier ForeColor; if the dialog is cancelled, ForeColor still equals
		/// yellow, so BackColor is unchanged.
		/// </summary>
		private void btnChangedCellColor_Click(object sender, System.EventArgs e)
		{
			// Saved so the label's text colour can be restored after the picker has borrowed
			// ForeColor.
			Color textColor = this.lblEditedCellColor.ForeColor;
			// SetLabelColor sets ForeColor; the edited cell colour is the label's BackColor.
			this.lblEditedCellColor.ForeColor = this.lblEditedCellColor.BackColor;
			this.SetLabelColor(this.lblEditedCellColor);
			this.lblEditedCellColor.BackColor = this.lblEditedCellColor.ForeColor;
			this.lblEditedCellColor.ForeColor = textColor;
		}

		/// <summary>
		/// Each colour button changes only its label's ForeColor, and the value reaches the main
		/// form only when OK is pressed.
		/// </summary>
		private void btnNumberColor_Click(object sender, System.EventArgs e)
		{
			this.SetLabelColor(this.lblNumbersColor);
		}
		private void btnKeywordColor_Click(object sender, System.EventArgs e)
		{
			this.SetLabelColor(this.lblKeywordColor);
		}
		private void btnKeywordColorOther_Click(object sender, System.EventArgs e)
		{
			this.SetLabelColor(this.lblKeywordOtherColor);
		}
		private void btnDatatypesColor_Click(object sender, System.EventArgs e)
		{
			this.SetLabelColor(this.lblDatatypesColor);
		}
		private void btnStringsColor_Click(object sender, System.EventArgs e)
		{
			this.SetLabelColor(this.lblStringsColor);
		}
		private void btnCommentsColor_Click(object sender, System.EventArgs e)
		{
			this.SetLabelColor(this.lblCommentsColor);
		}

		/// <summary>
		/// Checkbox Click handlers keep each label and Change button enabled only while its
		/// colorize box is ticked.
		/// </summary>
		private void chbNumbersColor_Click(object sender, System.EventArgs e)
		{
			this.ChangeControlEnable(sender, this.lblNumbersColor, this.btnNumberColor);
		}
		private void chbKeywordColor_Click(object sender, System.EventArgs e)
		{
			this.ChangeControlEnable(sender, this.lblKeywordColor, this.btnKeywordColor);
		}
		private void chbKeywordOtherColor_Click(object sender, System.EventArgs e)
		{
			this.ChangeControlEnable(sender, this.lblKeywordOtherColor, this.btnKeywordColorOther);
		}
		private void chbDatatypesColor_Click(object sender, System.EventArgs e)
		{
			this.ChangeControlEnable(sender, this.lblDatatypesColor, this.btnDatatypesColor);
		}
		private void chbStringsColor_Click(object sender, System.EventArgs e)
		{
			this.ChangeControlEnable(sender, this.lblStringsColor, this.btnStringsColor);
		}
		private void chbCommentsColor_Click(object sender, System.EventArgs e)
		{
			this.ChangeControlEnable(sender, this.lblCommentsColor, this.btnCommentsColor);
		}

		/// <summary>
		/// Pages swap by z-order alone: both panels stay visible and overlap exactly, so the one
		/// not sent back covers the other.
		/// </summary>
		private void buttonView_Click(object sender, System.EventArgs e)
		{
			this.panelText.SendToBack();
			this.panelView.Select();
		}

		private void buttonText_Click(object sender, System.EventArgs e)
		{
			this.panelView.SendToBack();
			this.panelText.Select();
		}
		#endregion

		#region Private Methods
		/// <summary>
		/// Sets the label's ForeColor to the picked colour only when the dialog returns OK;
		/// cancelling leaves the label as it was.
		/// </summary>
		private void SetLabelColor(Label pLabel)
		{
			if (this.colorDiag == null)
				this.colorDiag = new ColorDialog();

			// Passing this form as owner keeps the colour picker modal over the options dialog.
			if (colorDiag.ShowDialog(this) == DialogResult.OK)
				pLabel.ForeColor = colorDiag.Color;
		}

		private void ChangeControlEnable(object pSender, Label pLabel, Button pButton)
		{
			// Expects a CheckBox sender; by the time Click is raised, Checked already reflects the
			// click, so the controls follow the box's new state.
			CheckBox chb = pSender as CheckBox;

			if (chb.Checked)
			{
				pLabel.Enabled = true;
				pButton.Enabled = true;
			}
			else
			{
				pLabel.Enabled = false;
				pButton.Enabled = false;
			}
		}
		/// <summary>
		/// Overload used by the constructor, where the state comes from a saved setting rather than
		/// from a clicked control.
		/// </summary>
		private void ChangeControlEnable(Label pLabel, Button pButton, bool pEnable)
		{
			if (pEnable)
			{
				pLabel.Enabled = true;
				pButton.Enabled = true;
			}
			else
			{
				pLabel.Enabled = false;
				pButton.Enabled = false;
			}
		}
		#endregion

		#region Code under generated Designer.cs code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The null check covers the case where components was never assigned.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonOK = new System.Windows.Forms.Button();
			this.panelButtons = new System.Windows.Forms.Panel();
			this.buttonText = new System.Windows.Forms.Button();
			this.buttonView = new System.Windows.Forms.Button();
			this.lblEditedCellColor = new System.Windows.Forms.Label();
			this.btnEditedCellColor = new System.Windows.Forms.Button();
			this.chbEnableRenderKeywordsToUpper = new System.Windows.Forms.CheckBox();
			this.chbKeywordColor = new System.Windows.Forms.CheckBox();
			this.lblKeywordColor = new System.Windows.Forms.Label();
			this.btnKeywordColor = new System.Windows.Forms.Button();
			this.chbNumbersColor = new System.Windows.Forms.CheckBox();
			this.lblNumbersColor = new System.Windows.Forms.Label();
			this.btnNumberColor = new System.Windows.Forms.Button();
			this.chbDatatypesColor = new System.Windows.Forms.CheckBox();
			this.lblDatatypesColor = new System.Windows.Forms.Label();
			this.btnDatatypesColor = new System.Windows.Forms.Button();
			this.chbCommentsColor = new System.Windows.Forms.CheckBox();
			this.chbShowNumOfDBs = new System.Windows.Forms.CheckBox();
			this.chbShowNumOfTabs = new System.Windows.Forms.CheckBox();
			this.lblCommentsColor = new System.Windows.Forms.Label();
			this.chbShowNumOfRecs = new System.Windows.Forms.CheckBox();
			this.btnCommentsColor = new System.Windows.Forms.Button();
			this.panelText = new System.Windows.Forms.Panel();
			this.btnStringsColor = new System.Windows.Forms.Button();
			this.lblStringsColor = new System.Windows.Forms.Label();
			this.chbStringsColor = new System.Windows.Forms.CheckBox();
			this.chbKeywordOtherColor = new System.Windows.Forms.CheckBox();
			this.lblKeywordOtherColor = new System.Windows.Forms.Label();
			this.btnKeywordColorOther = new System.Windows.Forms.Button();
			this.panelView = new System.Windows.Forms.Panel();
			this.panelButtons.SuspendLayout();
			this.panelText.SuspendLayout();
			this.panelView.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(338, 448);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(85, 23);
			this.buttonCancel.TabIndex = 5;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			// 
			// buttonOK
			// 
			this.buttonOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.buttonOK.Location = new System.Drawing.Point(247, 448);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(85, 23);
			this.buttonOK.TabIndex = 4;
			this.buttonOK.Text = "OK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// panelButtons
			// 
			this.panelButtons.BackColor = System.Drawing.SystemColors.ControlLight;
			this.panelButtons.Controls.Add(this.buttonText);
			this.panelButtons.Controls.Add(this.buttonView);
			this.panelButtons.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelButtons.Location = new System.Drawing.Point(0, 0);
			this.panelButtons.Name = "panelButtons";
			this.panelButtons.Size = new System.Drawing.Size(105, 483);
			this.panelButtons.TabIndex = 18;
			// 
			// buttonText
			// 
			this.buttonText.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			this.buttonText.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.buttonText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.buttonText.ForeColor = System.Drawing.SystemColors.ControlText;
			this.buttonText.Image = global::SQLCommander.Properties.Resources.Color_fillHH;
			this.buttonText.Location = new System.Drawing.Point(12, 78);
			this.buttonText.Name = "buttonText";
			this.buttonText.Size = new System.Drawing.Size(80, 60);
			this.buttonText.TabIndex = 1;
			this.buttonText.Text = "Text";
			this.buttonText.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.buttonText.UseVisualStyleBackColor = false;
			this.buttonText.Click += new System.EventHandler(this.buttonText_Click);
			// 
			// buttonView
			// 
			this.buttonView.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			this.buttonView.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.buttonView.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.buttonView.ForeColor = System.Drawing.SystemColors.ControlText;
			this.buttonView.Image = global::SQLCommander.Properties.Resources.HomePageHH;
			this.buttonView.Location = new System.Drawing.Point(12, 12);
			this.buttonView.Name = "buttonView";
			this.buttonView.Size = new System.Drawing.Size(80, 60);
			this.buttonView.TabIndex = 0;
			this.buttonView.Text = "View";
			this.buttonView.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.buttonView.UseVisualStyleBackColor = false;
			this.buttonView.Click += new System.EventHandler(this.buttonView_Click);
			// 
			// lblEditedCellColor
			// 
			this.lblEditedCellColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblEditedCellColor.Location = new System.Drawing.Point(16, 18);
			this.lblEditedCellColor.Name = "lblEditedCellColor";
			this.lblEditedCellColor.Size = new System.Drawing.Size(152, 23);
			this.lblEditedCellColor.TabIndex = 3;
			this.lblEditedCellColor.Text = "Cell Value";
			this.lblEditedCellColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnEditedCellColor
			// 
			this.btnEditedCellColor.Location = new System.Drawing.Point(181, 18);
			this.btnEditedCellColor.Name = "btnEditedCellColor";
			this.btnEditedCellColor.Size = new System.Drawing.Size(75, 23);
			this.btnEditedCellColor.TabIndex = 4;
			this.btnEditedCellColor.Text = "Change";
			this.btnEditedCellColor.UseVisualStyleBackColor = true;
			this.btnEditedCellColor.Click += new System.EventHandler(this.btnChangedCellColor_Click);
			// 
			// chbEnableRenderKeywordsToUpper
			// 
			this.chbEnableRenderKeywordsToUpper.AutoSize = true;
			this.chbEnableRenderKeywordsToUpper.Location = new System.Drawing.Point(16, 406);
			this.chbEnableRenderKeywordsToUpper.Name = "chbEnableRenderKeywordsToUpper";
			this.chbEnableRenderKeywordsToUpper.Size = new System.Drawing.Size(174, 17);
			this.chbEnableRenderKeywordsToUpper.TabIndex = 5;
			this.chbEnableRenderKeywordsToUpper.Text = "Render keywords to uppercase";
			this.chbEnableRenderKeywordsToUpper.UseVisualStyleBackColor = true;
			// 
			// chbKeywordColor
			// 
			this.chbKeywordColor.AutoSize = true;
			this.chbKeywordColor.Location = new System.Drawing.Point(16, 49);
			this.chbKeywordColor.Name = "chbKeywordColor";
			this.chbKeywordColor.Size = new System.Drawing.Size(112, 17);
			this.chbKeywordColor.TabIndex = 6;
			this.chbKeywordColor.Text = "Colorize Keywords";
			this.chbKeywordColor.UseVisualStyleBackColor = true;
			this.chbKeywordColor.Click += new System.EventHandler(this.chbKeywordColor_Click);
			// 
			// lblKeywordColor
			// 
			this.lblKeywordColor.BackColor = System.Drawing.Color.White;
			this.lblKeywordColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblKeywordColor.Location = new System.Drawing.Point(16, 69);
			this.lblKeywordColor.Name = "lblKeywordColor";
			this.lblKeywordColor.Size = new System.Drawing.Size(152, 22);
			this.lblKeywordColor.TabIndex = 7;
			this.lblKeywordColor.Text = "KEYWORD";
			this.lblKeywordColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnKeywordColor
			// 
			this.btnKeywordColor.Location = new System.Drawing.Point(181, 69);
			this.btnKeywordColor.Name = "btnKeywordColor";
			this.btnKeywordColor.Size = new System.Drawing.Size(75, 22);
			this.btnKeywordColor.TabIndex = 8;
			this.btnKeywordColor.Text = "Change";
			this.btnKeywordColor.UseVisualStyleBackColor = true;
			this.btnKeywordColor.Click += new System.EventHandler(this.btnKeywordColor_Click);
			// 
			// chbNumbersColor
			// 
			this.chbNumbersColor.AutoSize = true;
			this.chbNumbersColor.Location = new System.Drawing.Point(16, 157);
			this.chbNumbersColor.Name = "chbNumbersColor";
			this.chbNumbersColor.Size = new System.Drawing.Size(108, 17);
			this.chbNumbersColor.TabIndex = 9;
			this.chbNumbersColor.Text = "Colorize Numbers";
			this.chbNumbersColor.UseVisualStyleBackColor = true;
			this.chbNumbersColor.Click += new System.EventHandler(this.chbNumbersColor_Click);
			// 
			// lblNumbersColor
			// 
			this.lblNumbersColor.BackColor = System.Drawing.Color.White;
			this.lblNumbersColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblNumbersColor.Location = new System.Drawing.Point(16, 177);
			this.lblNumbersColor.Name = "lblNumbersColor";
			this.lblNumbersColor.Size = new System.Drawing.Size(152, 22);
			this.lblNumbersColor.TabIndex = 10;
			this.lblNumbersColor.Text = "1234567890";
			this.lblNumbersColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnNumberColor
			// 
			this.btnNumberColor.Location = new System.Drawing.Point(181, 177);
			this.btnNumberColor.Name = "btnNumberColor";
			this.btnNumberColor.Size = new System.Drawing.Size(75, 22);
			this.btnNumberColor.TabIndex = 11;
			this.btnNumberColor.Text = "Change";
			this.btnNumberColor.UseVisualStyleBackColor = true;
			this.btnNumberColor.Click += new System.EventHandler(this.btnNumberColor_Click);
			// 
			// chbDatatypesColor
			// 
			this.chbDatatypesColor.AutoSize = true;
			this.chbDatatypesColor.Location = new System.Drawing.Point(16, 211);
			this.chbDatatypesColor.Name = "chbDatatypesColor";
			this.chbDatatypesColor.Size = new System.Drawing.Size(114, 17);
			this.chbDatatypesColor.TabIndex = 12;
			this.chbDatatypesColor.Text = "Colorize Datatypes";
			this.chbDatatypesColor.UseVisualStyleBackColor = true;
			this.chbDatatypesColor.Click += new System.EventHandler(this.chbDatatypesColor_Click);
			// 
			// lblDatatypesColor
			// 
			this.lblDatatypesColor.BackColor = System.Drawing.Color.White;
			this.lblDatatypesColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblDatatypesColor.Location = new System.Drawing.Point(16, 231);
			this.lblDatatypesColor.Name = "lblDatatypesColor";
			this.lblDatatypesColor.Size = new System.Drawing.Size(152, 22);
			this.lblDatatypesColor.TabIndex = 13;
			this.lblDatatypesColor.Text = "Varchar";
			this.lblDatatypesColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnDatatypesColor
			// 
			this.btnDatatypesColor.Location = new System.Drawing.Point(181, 231);
			this.btnDatatypesColor.Name = "btnDatatypesColor";
			this.btnDatatypesColor.Size = new System.Drawing.Size(75, 22);
			this.btnDatatypesColor.TabIndex = 14;
			this.btnDatatypesColor.Text = "Change";
			this.btnDatatypesColor.UseVisualStyleBackColor = true;
			this.btnDatatypesColor.Click += new System.EventHandler(this.btnDatatypesColor_Click);
			// 
			// chbCommentsColor
			// 
			this.chbCommentsColor.AutoSize = true;
			this.chbCommentsColor.Location = new System.Drawing.Point(16, 321);
			this.chbCommentsColor.Name = "chbCommentsColor";
			this.chbCommentsColor.Size = new System.Drawing.Size(115, 17);
			this.chbCommentsColor.TabIndex = 15;
			this.chbCommentsColor.Text = "Colorize Comments";
			this.chbCommentsColor.UseVisualStyleBackColor = true;
			this.chbCommentsColor.Click += new System.EventHandler(this.chbCommentsColor_Click);
			// 
			// chbShowNumOfDBs
			// 
			this.chbShowNumOfDBs.AutoSize = true;
			this.chbShowNumOfDBs.Location = new System.Drawing.Point(16, 18);
			this.chbShowNumOfDBs.Name = "chbShowNumOfDBs";
			this.chbShowNumOfDBs.Size = new System.Drawing.Size(142, 17);
			this.chbShowNumOfDBs.TabIndex = 0;
			this.chbShowNumOfDBs.Text = "Show num of Databases";
			this.chbShowNumOfDBs.UseVisualStyleBackColor = true;
			// 
			// chbShowNumOfTabs
			// 
			this.chbShowNumOfTabs.AutoSize = true;
			this.chbShowNumOfTabs.Location = new System.Drawing.Point(16, 41);
			this.chbShowNumOfTabs.Name = "chbShowNumOfTabs";
			this.chbShowNumOfTabs.Size = new System.Drawing.Size(123, 17);
			this.chbShowNumOfTabs.TabIndex = 1;
			this.chbShowNumOfTabs.Text = "Show num of Tables";
			this.chbShowNumOfTabs.UseVisualStyleBackColor = true;
			// 
			// lblCommentsColor
			// 
			this.lblCommentsColor.BackColor = System.Drawing.Color.White;
			this.lblCommentsColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblCommentsColor.Location = new System.Drawing.Point(16, 341);
			this.lblCommentsColor.Name = "lblCommentsColor";
			this.lblCommentsColor.Size = new System.Drawing.Size(152, 48);
			this.lblCommentsColor.TabIndex = 16;
			this.lblCommentsColor.Text = "- - This is some comment\r\n/* This is some comment too\r\n    on two lines */";
			this.lblCommentsColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chbShowNumOfRecs
			// 
			this.chbShowNumOfRecs.AutoSize = true;
			this.chbShowNumOfRecs.Location = new System.Drawing.Point(16, 64);
			this.chbShowNumOfRecs.Name = "chbShowNumOfRecs";
			this.chbShowNumOfRecs.Size = new System.Drawing.Size(152, 17);
			this.chbShowNumOfRecs.TabIndex = 2;
			this.chbShowNumOfRecs.Text = "Show num of table records";
			this.chbShowNumOfRecs.UseVisualStyleBackColor = true;
			// 
			// btnCommentsColor
			// 
			this.btnCommentsColor.Location = new System.Drawing.Point(181, 341);
			this.btnCommentsColor.Name = "btnCommentsColor";
			this.btnCommentsColor.Size = new System.Drawing.Size(75, 22);
			this.btnCommentsColor.TabIndex = 17;
			this.btnCommentsColor.Text = "Change";
			this.btnCommentsColor.UseVisualStyleBackColor = true;
			this.btnCommentsColor.Click += new System.EventHandler(this.btnCommentsColor_Click);
			// 
			// panelText
			// 
			this.panelText.Controls.Add(this.btnStringsColor);
			this.panelText.Controls.Add(this.lblStringsColor);
			this.panelText.Controls.Add(this.chbStringsColor);
			this.panelText.Controls.Add(this.chbKeywordOtherColor);
			this.panelText.Controls.Add(this.lblKeywordOtherColor);
			this.panelText.Controls.Add(this.btnKeywordColorOther);
			this.panelText.Controls.Add(this.btnCommentsColor);
			this.panelText.Controls.Add(this.lblCommentsColor);
			this.panelText.Controls.Add(this.lblEditedCellColor);
			this.panelText.Controls.Add(this.btnEditedCellColor);
			this.panelText.Controls.Add(this.chbEnableRenderKeywordsToUpper);
			this.panelText.Controls.Add(this.chbCommentsColor);
			this.panelText.Controls.Add(this.chbKeywordColor);
			this.panelText.Controls.Add(this.btnDatatypesColor);
			this.panelText.Controls.Add(this.lblKeywordColor);
			this.panelText.Controls.Add(this.lblDatatypesColor);
			this.panelText.Controls.Add(this.btnKeywordColor);
			this.panelText.Controls.Add(this.chbDatatypesColor);
			this.panelText.Controls.Add(this.chbNumbersColor);
			this.panelText.Controls.Add(this.btnNumberColor);
			this.panelText.Controls.Add(this.lblNumbersColor);
			this.panelText.Location = new System.Drawing.Point(111, 5);
			this.panelText.Name = "panelText";
			this.panelText.Size = new System.Drawing.Size(321, 431);
			this.panelText.TabIndex = 1;
			// 
			// btnStringsColor
			// 
			this.btnStringsColor.Location = new System.Drawing.Point(181, 285);
			this.btnStringsColor.Name = "btnStringsColor";
			this.btnStringsColor.Size = new System.Drawing.Size(75, 22);
			this.btnStringsColor.TabIndex = 23;
			this.btnStringsColor.Text = "Change";
			this.btnStringsColor.UseVisualStyleBackColor = true;
			this.btnStringsColor.Click += new System.EventHandler(this.btnStringsColor_Click);
			// 
			// lblStringsColor
			// 
			this.lblStringsColor.BackColor = System.Drawing.Color.White;
			this.lblStringsColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblStringsColor.Location = new System.Drawing.Point(16, 285);
			this.lblStringsColor.Name = "lblStringsColor";
			this.lblStringsColor.Size = new System.Drawing.Size(152, 22);
			this.lblStringsColor.TabIndex = 22;
			this.lblStringsColor.Text = "Varchar";
			this.lblStringsColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// chbStringsColor
			// 
			this.chbStringsColor.AutoSize = true;
			this.chbStringsColor.Location = new System.Drawing.Point(16, 265);
			this.chbStringsColor.Name = "chbStringsColor";
			this.chbStringsColor.Size = new System.Drawing.Size(98, 17);
			this.chbStringsColor.TabIndex = 21;
			this.chbStringsColor.Text = "Colorize Strings";
			this.chbStringsColor.UseVisualStyleBackColor = true;
			this.chbStringsColor.Click += new System.EventHandler(this.chbStringsColor_Click);
			// 
			// chbKeywordOtherColor
			// 
			this.chbKeywordOtherColor.AutoSize = true;
			this.chbKeywordOtherColor.Location = new System.Drawing.Point(16, 102);
			this.chbKeywordOtherColor.Name = "chbKeywordOtherColor";
			this.chbKeywordOtherColor.Size = new System.Drawing.Size(141, 17);
			this.chbKeywordOtherColor.TabIndex = 18;
			this.chbKeywordOtherColor.Text = "Colorize Other Keywords";
			this.chbKeywordOtherColor.UseVisualStyleBackColor = true;
			this.chbKeywordOtherColor.Click += new System.EventHandler(this.chbKeywordOtherColor_Click);
			// 
			// lblKeywordOtherColor
			// 
			this.lblKeywordOtherColor.BackColor = System.Drawing.Color.White;
			this.lblKeywordOtherColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblKeywordOtherColor.Location = new System.Drawing.Point(16, 122);
			this.lblKeywordOtherColor.Name = "lblKeywordOtherColor";
			this.lblKeywordOtherColor.Size = new System.Drawing.Size(152, 22);
			this.lblKeywordOtherColor.TabIndex = 19;
			this.lblKeywordOtherColor.Text = "KEYWORD OTHER";
			this.lblKeywordOtherColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnKeywordColorOther
			// 
			this.btnKeywordColorOther.Location = new System.Drawing.Point(181, 122);
			this.btnKeywordColorOther.Name = "btnKeywordColorOther";
			this.btnKeywordColorOther.Size = new System.Drawing.Size(75, 22);
			this.btnKeywordColorOther.TabIndex = 20;
			this.btnKeywordColorOther.Text = "Change";
			this.btnKeywordColorOther.UseVisualStyleBackColor = true;
			this.btnKeywordColorOther.Click += new System.EventHandler(this.btnKeywordColorOther_Click);
			// 
			// panelView
			// 
			this.panelView.Controls.Add(this.chbShowNumOfRecs);
			this.panelView.Controls.Add(this.chbShowNumOfDBs);
			this.panelView.Controls.Add(this.chbShowNumOfTabs);
			this.panelView.Location = new System.Drawing.Point(111, 5);
			this.panelView.Name = "panelView";
			this.panelView.Size = new System.Drawing.Size(321, 431);
			this.panelView.TabIndex = 19;
			// 
			// FrmOptions
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(438, 483);
			this.Controls.Add(this.panelText);
			this.Controls.Add(this.panelView);
			this.Controls.Add(this.panelButtons);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmOptions";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Options";
			this.panelButtons.ResumeLayout(false);
			this.panelText.ResumeLayout(false);
			this.panelText.PerformLayout();
			this.panelView.ResumeLayout(false);
			this.panelView.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
