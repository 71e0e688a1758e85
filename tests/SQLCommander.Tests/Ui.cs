using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace SQLCommander.Tests
{
    /// <summary>Drives the program's windows the way a user does, from the test's thread.</summary>
    static class Ui
    {
        public static T Field<T>(object owner, string name)
        {
            Type type = owner.GetType();
            while (type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance) == null)
            {
                type = type.BaseType;
            }
            return (T)type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(owner, args);
        }

        /// <summary>Clicks a button or menu item, as a user does.</summary>
        public static void Click(object owner, string name)
        {
            object item = Field<object>(owner, name);
            item.GetType().GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(item, new object[] { EventArgs.Empty });
        }

        /// <summary>Handles window messages until the condition holds; fails after the timeout.</summary>
        public static void PumpUntil(Func<bool> condition, int seconds = 30)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                {
                    throw new TimeoutException("condition not met in " + seconds + " s");
                }
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Answers every message box that opens while the action runs by closing it with the
        /// given result, and returns the texts they showed.
        /// </summary>
        public static string AnswerMessageBoxes(Action action, DialogResult answer = DialogResult.OK)
        {
            string shown = "";
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        shown += form.Text + ": " + Field<string>(form, "msgbox_text") + "\n";
                        form.DialogResult = answer;
                        form.Close();
                        break;
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return shown;
        }
    
        /// <summary>
        /// Runs the action that opens a modal dialog of type T and, once it shows, hands the
        /// dialog to drive.
        /// </summary>
        public static void OnDialog<T>(Action show, Action<T> drive, string typeName = null) where T : Form
        {
            bool seen = false, driven = false;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    // Driven on the tick after it shows, once its modal loop runs.
                    if (!driven && form is T && form.Visible && (typeName == null || form.GetType().Name == typeName))
                    {
                        driven = seen;
                        seen = true;
                        if (driven)
                        {
                            drive((T)form);
                        }
                        return;
                    }
                }
            };
            timer.Start();
            try
            {
                show();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
        }
    
        /// <summary>Answers the file dialog the action opens with the file name and its OK button.</summary>
        public static void AnswerFileDialog(Action show, string fileName)
        {
            OnDialog<Form>(show, form =>
            {
                ComboBox name = Descendants(form).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown && c.GetType() == typeof(ComboBox));
                name.Text = fileName;
                Descendants(form).OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            }, "DialogForm");
        }

        public static System.Collections.Generic.IEnumerable<Control> Descendants(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in Descendants(child))
                {
                    yield return grandChild;
                }
            }
        }
    }
}
