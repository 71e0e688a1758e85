/*
 * Holds SQLTableType, a value type pairing a table's name with a type string, both set together by
 * its constructor.
 */
namespace SQLCommander.Classes
{
	/// <summary>
	/// Summary description for Structs.
	/// </summary>
	public class Structs
	{
		public Structs()
		{
		}

		public struct SQLTableType
		{
			public string TableName;
			public string TableType;

			public SQLTableType(string p_TableName, string p_TableType)
			{
				this.TableName = p_TableName;
				this.TableType = p_TableType;
			}
		}
	}
}
