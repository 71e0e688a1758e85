/*
 * Supplies a fixed vocabulary of SQL reserved words drawn from several dialects, stored in a
 * private list that the constructor fills once and that the read-only property hands out as a
 * fresh array. Nothing adds, removes or reorders entries after construction, so every instance
 * holds the same 202 words in the same order. Callers read strKeywords, which copies the list on
 * every access, so holding on to the returned array is cheaper than reading the property
 * repeatedly inside a loop.
 */
using System.Collections.Generic;

namespace SQLCommander.Classes
{
    /// <summary>
    /// Has no members beyond the constructor, one property and the word list, so separate instances
    /// are independent but always identical in content.
    /// </summary>
    public class KeywordList
    {
        /// <summary>
        /// Backing store for the keywords; written only by the constructor and read only by the
        /// strKeywords getter, so its contents never change once the object exists.
        /// </summary>
        private List<string> m_rgKeywords = new List<string>();

        /// <summary>
        /// Returns a snapshot rather than the list itself, so a caller that edits or sorts the
        /// array cannot change the words that any other caller later sees.
        /// </summary>
        public string[] strKeywords
        {
            get {
                // The array is sized from the live count, which is 202 with the entries below, so
                // indexes 0 through 201 are all filled and no slot is left null.
                string[] rgKeywords = new string[m_rgKeywords.Count];
                // Copies in list order; for example index 0 yields "add" and index 201 yields
                // "false", the last word added. Because the list is never empty after
                // construction, the result is never a zero-length array.
                for (int i = 0; i < m_rgKeywords.Count; i++)
                {
                    // Copies references to the same string objects; since strings are immutable, a
                    // caller cannot alter a keyword through the returned array, only replace slots
                    // in its own copy.
                    rgKeywords[i] = m_rgKeywords[i];
                }
                // A new array is allocated on each read, so two reads return distinct arrays with
                // equal contents, and comparing them by reference gives false.
                return rgKeywords; 
            }
        }

        /// <summary>
        /// Fills the list in a single pass; the order of these calls is the order callers see in
        /// strKeywords, and no word is added twice.
        /// </summary>
        public KeywordList()
        {
            // Every entry is lowercase with no spaces, so a case-sensitive comparison against
            // typed text such as "SELECT" finds no match unless the caller lowers the text first.
            m_rgKeywords.Add("add");
            m_rgKeywords.Add("all");
            m_rgKeywords.Add("alter");
            m_rgKeywords.Add("analyze");
            m_rgKeywords.Add("and");
            m_rgKeywords.Add("any");
            m_rgKeywords.Add("as");
            m_rgKeywords.Add("asc");
            m_rgKeywords.Add("asensitive");
            m_rgKeywords.Add("authorization");
            m_rgKeywords.Add("backup");
            m_rgKeywords.Add("before");
            m_rgKeywords.Add("begin");
            m_rgKeywords.Add("between");
            m_rgKeywords.Add("bigint");
            m_rgKeywords.Add("binary");
            m_rgKeywords.Add("blob");
            m_rgKeywords.Add("both");
            m_rgKeywords.Add("break");
            m_rgKeywords.Add("browse");
            m_rgKeywords.Add("bulk");
            m_rgKeywords.Add("by");
            m_rgKeywords.Add("call");
            m_rgKeywords.Add("cascade");
            m_rgKeywords.Add("case");
            m_rgKeywords.Add("change");
            m_rgKeywords.Add("char");
            m_rgKeywords.Add("character");
            m_rgKeywords.Add("check");
            m_rgKeywords.Add("checkpoint");
            m_rgKeywords.Add("close");
            m_rgKeywords.Add("clustered");
            m_rgKeywords.Add("coalesce");
            m_rgKeywords.Add("collate");
            m_rgKeywords.Add("column");
            m_rgKeywords.Add("commit");
            m_rgKeywords.Add("compute");
            m_rgKeywords.Add("condition");
            m_rgKeywords.Add("constraint");
            m_rgKeywords.Add("contains");
            m_rgKeywords.Add("containstable");
            m_rgKeywords.Add("continue");
            m_rgKeywords.Add("convert");
            m_rgKeywords.Add("create");
            m_rgKeywords.Add("cross");
            m_rgKeywords.Add("current");
            m_rgKeywords.Add("current_date");
            m_rgKeywords.Add("current_time");
            m_rgKeywords.Add("current_timestamp");
            m_rgKeywords.Add("current_user");
            m_rgKeywords.Add("cursor");
            m_rgKeywords.Add("database");
            m_rgKeywords.Add("databases");
            m_rgKeywords.Add("day_hour");
            m_rgKeywords.Add("day_microsecond");
            m_rgKeywords.Add("day_minute");
            m_rgKeywords.Add("day_second");
            m_rgKeywords.Add("dec");
            m_rgKeywords.Add("decimal");
            // The sequence is mostly alphabetical but not strictly: "dbcc" follows "decimal" here,
            // so a binary search over the returned array without sorting it first can miss words.
            m_rgKeywords.Add("dbcc");
            m_rgKeywords.Add("deallocate");
            m_rgKeywords.Add("declare");
            m_rgKeywords.Add("default");
            m_rgKeywords.Add("delayed");
            m_rgKeywords.Add("delete");
            m_rgKeywords.Add("deny");
            m_rgKeywords.Add("desc");
            m_rgKeywords.Add("describe");
            m_rgKeywords.Add("deterministic");
            m_rgKeywords.Add("disk");
            m_rgKeywords.Add("distinct");
            m_rgKeywords.Add("distinctrow");
            m_rgKeywords.Add("distribute");
            m_rgKeywords.Add("div");
            m_rgKeywords.Add("double");
            m_rgKeywords.Add("drop");
            m_rgKeywords.Add("dual");
            m_rgKeywords.Add("dummy");
            m_rgKeywords.Add("dump");
            m_rgKeywords.Add("else");
            m_rgKeywords.Add("end");
            m_rgKeywords.Add("errlvl");
            m_rgKeywords.Add("escape");
            m_rgKeywords.Add("except");
            m_rgKeywords.Add("exec");
            m_rgKeywords.Add("execute");
            m_rgKeywords.Add("exist");
            m_rgKeywords.Add("exit");
            m_rgKeywords.Add("fetch");
            m_rgKeywords.Add("file");
            m_rgKeywords.Add("fillfactor");
            m_rgKeywords.Add("for");
            m_rgKeywords.Add("foreign");
            m_rgKeywords.Add("freetext");
            m_rgKeywords.Add("freetexttable");
            m_rgKeywords.Add("from");
            m_rgKeywords.Add("full");
            m_rgKeywords.Add("function");
            m_rgKeywords.Add("goto");
            m_rgKeywords.Add("grant");
            m_rgKeywords.Add("group");
            m_rgKeywords.Add("having");
            m_rgKeywords.Add("holdlock");
            m_rgKeywords.Add("identity");
            m_rgKeywords.Add("identity_insert");
            m_rgKeywords.Add("identitycol");
            m_rgKeywords.Add("if");
            m_rgKeywords.Add("in");
            m_rgKeywords.Add("index");
            m_rgKeywords.Add("inner");
            m_rgKeywords.Add("insert");
            m_rgKeywords.Add("intersect");
            m_rgKeywords.Add("into");
            m_rgKeywords.Add("is");
            m_rgKeywords.Add("join");
            m_rgKeywords.Add("key");
            m_rgKeywords.Add("kill");
            m_rgKeywords.Add("left");
            m_rgKeywords.Add("like");
            m_rgKeywords.Add("lineno");
            m_rgKeywords.Add("load");
            m_rgKeywords.Add("national");
            m_rgKeywords.Add("nocheck");
            m_rgKeywords.Add("nonclustered");
            m_rgKeywords.Add("not");
            m_rgKeywords.Add("null");
            m_rgKeywords.Add("nullif");
            m_rgKeywords.Add("of");
            m_rgKeywords.Add("off");
            m_rgKeywords.Add("offsets");
            m_rgKeywords.Add("on");
            m_rgKeywords.Add("open");
            m_rgKeywords.Add("opendatasource");
            m_rgKeywords.Add("openquery");
            m_rgKeywords.Add("openrowset");
            m_rgKeywords.Add("openxml");
            m_rgKeywords.Add("option");
            m_rgKeywords.Add("or");
            m_rgKeywords.Add("order");
            m_rgKeywords.Add("outer");
            m_rgKeywords.Add("over");
            m_rgKeywords.Add("percent");
            m_rgKeywords.Add("plan");
            m_rgKeywords.Add("precision");
            m_rgKeywords.Add("primary");
            m_rgKeywords.Add("print");
            m_rgKeywords.Add("proc");
            m_rgKeywords.Add("procedure");
            m_rgKeywords.Add("public");
            m_rgKeywords.Add("raiserror");
            m_rgKeywords.Add("read");
            m_rgKeywords.Add("readtext");
            m_rgKeywords.Add("reconfigure");
            m_rgKeywords.Add("references");
            m_rgKeywords.Add("replication");
            m_rgKeywords.Add("restore");
            m_rgKeywords.Add("restrict");
            m_rgKeywords.Add("return");
            m_rgKeywords.Add("revoke");
            m_rgKeywords.Add("right");
            m_rgKeywords.Add("rollback");
            m_rgKeywords.Add("rowcount");
            m_rgKeywords.Add("rowguidcol");
            m_rgKeywords.Add("rule");
            m_rgKeywords.Add("save");
            m_rgKeywords.Add("schema");
            m_rgKeywords.Add("select");
            m_rgKeywords.Add("session_user");
            m_rgKeywords.Add("set");
            m_rgKeywords.Add("setuser");
            m_rgKeywords.Add("shutdown");
            m_rgKeywords.Add("some");
            m_rgKeywords.Add("statistics");
            m_rgKeywords.Add("system_user");
            m_rgKeywords.Add("table");
            m_rgKeywords.Add("textsize");
            m_rgKeywords.Add("then");
            m_rgKeywords.Add("to");
            m_rgKeywords.Add("top");
            m_rgKeywords.Add("tran");
            m_rgKeywords.Add("transaction");
            m_rgKeywords.Add("trigger");
            m_rgKeywords.Add("truncate");
            m_rgKeywords.Add("tsequal");
            m_rgKeywords.Add("union");
            m_rgKeywords.Add("unique");
            m_rgKeywords.Add("update");
            m_rgKeywords.Add("updatetext");
            m_rgKeywords.Add("use");
            m_rgKeywords.Add("user");
            m_rgKeywords.Add("values");
            m_rgKeywords.Add("varying");
            m_rgKeywords.Add("view");
            m_rgKeywords.Add("waitfor");
            m_rgKeywords.Add("when");
            m_rgKeywords.Add("where");
            m_rgKeywords.Add("while");
            m_rgKeywords.Add("with");
            m_rgKeywords.Add("writetext");
            // These three are appended after the alphabetical run, so "show", "true" and "false"
            // occupy the last three indexes, 199 to 201.
            m_rgKeywords.Add("show");
            m_rgKeywords.Add("true");
            m_rgKeywords.Add("false");
        }
    }
}
