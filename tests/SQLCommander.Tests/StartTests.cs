/*
 * Checks program start-up. A new main window writes its settings file and, once shown, opens a
 * connection dialog that it owns. A malformed settings file is reported in a message box while the
 * window is being constructed.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SQLCommander.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartOpensMainWindowWithConnectionDialogAndWritesSettings()
        {
            // Deleting the settings file makes the constructor take its first-start path, and the
            // next assertion expects that path to write the file again.
            File.Delete(Path.Combine(Application.StartupPath, "SQLCommander.xml"));
            FrmMain main = new FrmMain();
            Assert.True(File.Exists(main.XMLFilename));

            bool dialogShown = false;
            // A timer polls the open forms every 50 ms, so the dialog is found and closed from
            // inside the message loop. This works even if showing the main window does not return
            // until the dialog closes.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form is FrmConnection && form.Visible)
                    {
                        dialogShown = form.Owner == main;
                        form.Close();
                        timer.Stop();
                        return;
                    }
                }
            };
            timer.Start();
            main.Show();
            Ui.PumpUntil(() => dialogShown);
            Assert.Equal("SQLCommander", main.Text);
            main.Close();
        }

        [Fact]
        public void ABrokenSettingsFileIsReportedAtStart()
        {
            File.WriteAllText(Path.Combine(Application.StartupPath, "SQLCommander.xml"), "<sqlcommander><settings>");
            FrmMain main = null;
            Assert.Contains("System.Xml", Ui.AnswerMessageBoxes(() => main = new FrmMain()));
            main.Dispose();
        }
    }
}
