/*
 * Declares three enums without explicit values, so members number from zero in the order written.
 */
using System.Windows.Forms;

namespace SQLCommander.EditorControls
{
    public enum DescriptorWordType
    {
        Keyword,
        Datatype,
        Keyword2,
        /// <summary>
        /// None is 3, so a default value is Keyword.
        /// </summary>
        None
    }

    public enum DescriptorType
    {
        Word,
        ToEOL,
        ToCloseToken,
    }

    public enum DescriptorRecognition
    {
        WholeWord,
        StartsWith,
        Contains
    }
}
