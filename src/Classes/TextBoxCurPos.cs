/*
 * Holds three integer position fields, column index, row index and row start index, each starting
 * at zero.
 */
namespace SQLCommander.Classes
{
    public class TextBoxCurPos
    {
        public int ColIndex;
        public int RowIndex;
        public int RowStartIndex;

        public TextBoxCurPos()
        {
            ColIndex = 0;
            RowIndex = 0;
            RowStartIndex = 0;
        }
    }
}
