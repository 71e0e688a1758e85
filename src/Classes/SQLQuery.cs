/*
 * Holds one SQL statement's text together with its query type, both readable and writable through
 * properties.
 */
namespace SQLCommander.Classes
{
    public class SQLQuery
    {
        private string queryText;
        private Enums.QueryType queryType;

        public string QueryText
        {
            get { return queryText; }
            set { queryText = value; }
        }

        public Enums.QueryType QueryType
        {
            get { return queryType; }
            set { queryType = value; }
        }

        /// <summary>
        /// A new query starts with empty text and the Affect type.
        /// </summary>
        public SQLQuery()
        {
            queryText = "";
            queryType = Enums.QueryType.Affect;
        }

        public SQLQuery(string p_QueryText, Enums.QueryType p_queryType)
        {
            queryText = p_QueryText;
            queryType = p_queryType;
        }
    }
}
