/*
 * Builds the Help > About dialog in code. Two labels show the executing assembly's name and
 * version, and one OK button closes the window. The window is a fixed-size dialog, centred on its
 * owner and kept out of the taskbar.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace SQLCommander
{
    /// <summary>
    /// Help > About: the program's name and version.
    /// </summary>
    public class FrmAboutBox : Form
    {
        private Label lblProductName;
        private Label lblVersion;
        private Button buttonOK;

        public FrmAboutBox()
        {
            // Read once and used three times, for the window title, the name label and the version
            // label, so all three always come from the same assembly.
            AssemblyName assemblyName = Assembly.GetExecutingAssembly().GetName();

            this.lblProductName = new Label();
            this.lblProductName.AutoSize = true;
            this.lblProductName.Font = new Font(this.Font.FontFamily, 12F, FontStyle.Bold);
            this.lblProductName.Location = new Point(12, 12);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Text = assemblyName.Name;

            this.lblVersion = new Label();
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new Point(12, 44);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Text = "Version " + assemblyName.Version;

            this.buttonOK = new Button();
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Location = new Point(194, 74);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(85, 23);
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;

            // The same button is both accept and cancel, so Enter and Esc both close the dialog
            // with DialogResult.OK.
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonOK;
            this.ClientSize = new Size(291, 109);
            this.Controls.Add(this.lblProductName);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAboutBox";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "About " + assemblyName.Name;
        }
    }
}
