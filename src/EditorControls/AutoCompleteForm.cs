using System.Drawing;
using System.Windows.Forms;

namespace SQLCommander.EditorControls
{
    /// <summary>
    /// The borderless completion list SQLSyntaxTextBox shows under the caret. It is shown without
    /// taking the focus; the text box moves its selection and reads the chosen word.
    /// </summary>
    public class AutoCompleteForm : Form
    {
        private ListBox listBoxItems;

        public AutoCompleteForm()
        {
            listBoxItems = new ListBox();
            listBoxItems.Dock = DockStyle.Fill;
            listBoxItems.IntegralHeight = false;
            listBoxItems.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point);

            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            TopMost = true;
            Size = new Size(180, ItemHeight * 8 + 4);
            Controls.Add(listBoxItems);
        }

        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        public ListBox.ObjectCollection Items
        {
            get { return listBoxItems.Items; }
        }

        public int ItemHeight
        {
            get { return listBoxItems.ItemHeight; }
        }

        public int SelectedIndex
        {
            get { return listBoxItems.SelectedIndex; }
            set { listBoxItems.SelectedIndex = value; }
        }

        public object SelectedItem
        {
            get { return listBoxItems.SelectedItem; }
        }

        /// <summary>The selected word, or null when nothing is selected.</summary>
        public string SelectedItemText
        {
            get { return listBoxItems.SelectedItem as string; }
        }

        /// <summary>Scrolls the list so that the given item is the first one shown.</summary>
        public object TopItem
        {
            get { return listBoxItems.TopIndex < listBoxItems.Items.Count ? listBoxItems.Items[listBoxItems.TopIndex] : null; }
            set
            {
                int index = value == null ? -1 : listBoxItems.Items.IndexOf(value);
                if (index >= 0)
                {
                    listBoxItems.TopIndex = index;
                }
            }
        }

        /// <summary>
        /// Fills the list with the tokens of the descriptors marked for autocomplete that start
        /// with p_Word (upper case); an empty word lists them all. Each token is listed once.
        /// </summary>
        public void UpdateView(string p_Word, HighLightDescriptorCollection p_Descriptors)
        {
            listBoxItems.BeginUpdate();
            listBoxItems.Items.Clear();
            foreach (HighlightDescriptor descriptor in p_Descriptors)
            {
                if (descriptor.UseForAutoComplete &&
                    descriptor.Token.ToUpper().StartsWith(p_Word) &&
                    !listBoxItems.Items.Contains(descriptor.Token))
                {
                    listBoxItems.Items.Add(descriptor.Token);
                }
            }
            listBoxItems.EndUpdate();
        }
    }
}
