/*
 * Declares an empty internal class whose constructor does nothing.
 */
namespace SQLCommander.Classes
{
    class FirebirdCharsets
    {
        public FirebirdCharsets()
        {
        }
    }
}
