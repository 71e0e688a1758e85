/*
 * Runs a query editor tab's SQL text on the worker thread. The text is split into statements, and
 * each one runs on the main form's selected connection. Tables that have columns become result
 * tabs, and every statement's message is gathered into one messages tab. ExecuteQuery is the
 * DoWork body and reads the tab's queryText and bwRunQuery, so the tab sets both before starting
 * the worker. GetQueries makes two passes over the same characters: the first counts statements to
 * size the array and the second fills it. A change to how one pass finds a statement's end
 * therefore needs the same change in the other.
 */
using System;
using System.Windows.Forms;
using SQLCommander.Classes;
using static SQLCommander.Classes.Enums;
using SQLCommander.EditorControls;

namespace SQLCommander.Proceses
{
	/// <summary>
	/// Summary description for RunQueryProcess.
	/// </summary>
	internal class RunQueryProcess
	{
		/// <summary>
		/// Supplies the connection list and selected index, and owns any warning box the parser
		/// shows.
		/// </summary>
		private FrmMain fMain;

		/// <summary>
		/// The constructor
		/// </summary>
		/// <param name="p_FMain">Reference to the main form</param>
		public RunQueryProcess(FrmMain p_FMain)
		{
			fMain = p_FMain;
		}

		#region Worker Functions
		/// <summary>
		/// Do the thread's work
		/// </summary>
		/// <param name="p_TabPage">The query editor tab page</param>
		/// <param name="e">the thread's event</param>
		public void ExecuteQuery(SQLTabPageQueryEditor p_TabPage, System.ComponentModel.DoWorkEventArgs e)
		{
			SQLQuery[] tmpQuery;
			SQLDataTable tmpDataTable;

/* Get queries - BEGIN */
			string resultMessage = "";
			// Empty text gives an empty array, so no statement runs and only an empty messages tab
			// is added.
			tmpQuery = GetQueries(p_TabPage.queryText);
/* Get queries - END */

/* Process queries - BEGIN */
			for(int i = 0; i < tmpQuery.Length; i++)
			{
				// Cancellation is checked only between statements; a statement already running is
				// not interrupted.
				if(p_TabPage.bwRunQuery.CancellationPending)
				{
					e.Cancel = true;
					// Leaving the loop still falls through to the messages tab, so messages of
					// statements already run are shown.
					break;
				}

				// Each statement uses whichever connection is selected in the main form at that
				// moment.
				tmpDataTable = fMain.SQLConnections[fMain.SelectedConnection].GetDataTableByQuery(tmpQuery[i],"", "");

				// A table with no columns adds only its message, not a result tab.
				if(tmpDataTable.Columns.Count > 0)
				{
					p_TabPage.sqlResultTabControl.AddTabPageQueryData(tmpDataTable);
				}
				resultMessage = resultMessage + tmpDataTable.QueryMessage + Environment.NewLine + Environment.NewLine;

				// The value passed is the zero-based statement index, not a percentage: three
				// statements report 0, 1 and 2, which the editor shows in its status strip.
				p_TabPage.bwRunQuery.ReportProgress(i);
			}
/* Process queries - END */

			p_TabPage.sqlResultTabControl.AddTabPageMessages(resultMessage);
		}
		#endregion // Worker Functions

		/// <summary>
		/// Parse sql text to get queries
		/// </summary>
		/// <param name="p_Text">The sql text to be parsed</param>
		/// <returns></returns>
		private SQLQuery[] GetQueries(string p_Text)
		{
			char[] tmpChar = p_Text.ToCharArray();
			char charPos;
			int pos = 0;
			int arrayCount = 0;
			int i = 0;
			bool noGo = false;
			bool comment = false;
			SQLQuery query;
			SQLQuery[] queries;

			if(tmpChar.Length == 0)
			{
				return new SQLQuery[0];
			}

/* Count the number of queries - BEGIN */
			do
			{
				charPos = tmpChar[pos];
				comment = false;
				// A # comment runs to the end of the line; the cursor stops on the newline, or on
				// the last character if none follows.
				if(tmpChar[pos] == '#')
				{
					comment = true;
					for(; pos < tmpChar.Length - 1; pos++)
					{
						if(tmpChar[pos] == '\n')
						{
							break;
						}
					}
				}
				else if(tmpChar[pos] == '-')
				{
					if(pos < tmpChar.Length-1 && tmpChar[pos+1] == '-')
					{
						comment = true;
						pos++;
						for(; pos < tmpChar.Length - 1; pos++)
						{
							if(tmpChar[pos] == '\n')
							{
								break;
							}
						}
					}
				}
				else if(tmpChar[pos] == '/')
				{
					if(pos < tmpChar.Length-1 && tmpChar[pos+1] == '*')
					{
						int x = pos;
						for(; x < tmpChar.Length - 3 && !comment; x++)
						{
							if(tmpChar[x+2] == '*' && tmpChar[x+3] == '/')
							{
								comment = true;
							}
						}
						pos = x+2;
					}
				}
				else if(pos < tmpChar.Length - 1 && tmpChar[pos].ToString().ToLower() == "g" &&
					tmpChar[pos + 1].ToString().ToLower() == "o")
				{
					pos++;
					comment = true;
				}

				// A statement is counted when the step starts on a character that is not
				// whitespace, not in a comment and not a semicolon; it is then scanned to its end.
				if(!char.IsWhiteSpace(charPos) && !comment && pos < tmpChar.Length && tmpChar[pos] != ';')
				{
					arrayCount++;
					do
					{
						charPos = tmpChar[pos];

						if(pos < tmpChar.Length - 1)
						{
							// Two newlines in a row end the statement, so a blank line separates
							// statements without a semicolon.
							if(tmpChar[pos] == '\n' && tmpChar[pos+1] == '\n')
							{
								pos++;
								noGo = true;
							}
							else if(tmpChar[pos] == '-' && tmpChar[pos+1] == '-')
							{
								for(; pos < tmpChar.Length; pos++)
								{
									if(tmpChar[pos] == '\n')
									{
										break;
									}
								}
								// Backing up one lets the increment at the loop's end land on the
								// newline, which can then count toward a blank line.
								pos--;
							}
							else if(tmpChar[pos] == '/' && tmpChar[pos+1] == '*')
							{
								comment = false;
								int x = pos;
								for(; x < tmpChar.Length - 3 && !comment; x++)
								{
									if(tmpChar[x+2] == '*' && tmpChar[x+3] == '/')
									{
										comment = true;
									}
								}

								pos = x+2;
							}
						}
						if(pos < tmpChar.Length - 2 && char.IsWhiteSpace(tmpChar[pos]) && tmpChar[pos + 1].ToString().ToLower() == "g"
							&& tmpChar[pos + 2].ToString().ToLower() == "o" && pos < tmpChar.Length - 3)
						{
							if(char.IsWhiteSpace(tmpChar[pos + 3]) || pos == tmpChar.Length - 3 || tmpChar[pos + 3] == '#')
							{
								pos += 2;
								noGo = true;
							}
							else if(pos < tmpChar.Length - 4)
							{
								if((tmpChar[pos + 3] == '-' && tmpChar[pos + 4] == '-') || (tmpChar[pos + 3] == '/' && tmpChar[pos + 4] == '*'))
								{
									pos += 2;
									noGo = true;
								}
							}
						}

						if(tmpChar[pos] == '#')
						{
							for(; pos < tmpChar.Length; pos++)
							{
								if(tmpChar[pos] == '\n')
								{
									break;
								}
							}
							pos--;
						}

						pos++;
					} while(!noGo && charPos != ';' && pos < tmpChar.Length);
					noGo = false;
				}
				else
				{
					pos++;
				}
			}while(pos < tmpChar.Length);
/* Count the number of queries - END */

			queries = new SQLQuery[arrayCount];

			// The second pass starts over from the first character and fills the array in the same
			// order, with i as the next slot.
			pos = 0;
			do
			{
				charPos = tmpChar[pos];
				comment = false;

				// A go at the start of a step is skipped over, two characters, before the
				// statement scan.
				if(pos < tmpChar.Length - 2 && tmpChar[pos].ToString().ToLower() == "g" &&
					tmpChar[pos + 1].ToString().ToLower() == "o")
				{
					pos += 2;
					noGo = true;
				}

				if(tmpChar[pos] == '#')
				{
					comment = true;
					for(; pos < tmpChar.Length - 1; pos++)
					{
						if(tmpChar[pos] == '\n')
						{
							break;
						}
					}
				}
				else if(tmpChar[pos] == '-')
				{
					if(pos < tmpChar.Length-1 && tmpChar[pos+1] == '-')
					{
						comment = true;
						pos++;
						for(; pos < tmpChar.Length - 1; pos++)
						{
							if(tmpChar[pos] == '\n')
							{
								break;
							}
						}
					}
				}
				else if(tmpChar[pos] == '/' && pos < tmpChar.Length-1 && tmpChar[pos+1] == '*')
				{
					int x = pos;
					for(; x < tmpChar.Length - 3 && !comment; x++)
					{
						if(tmpChar[x+2] == '*' && tmpChar[x+3] == '/')
						{
							comment = true;
						}
					}
					pos = x+2;
				}

				if(!char.IsWhiteSpace(tmpChar[pos]) && !comment && tmpChar[pos] != ';')
				{
					// The keyword is read up to whitespace, '*' or '[', so "select*from t" gives
					// "select".
					string queryType = "";

					do
					{
						if(tmpChar[pos] != ';')
						{
							queryType = queryType + tmpChar[pos];
						}
						pos++;
					} while(pos < tmpChar.Length && !char.IsWhiteSpace(tmpChar[pos]) && tmpChar[pos] != '*' && tmpChar[pos] != '[');

					try
					{
						// The keyword is lowercased before it is classified: "use" gives Use;
						// insert, update and delete give Affect; anything else gives Dataset.
						queryType = queryType.ToLower().Trim();

						query = new SQLQuery();

						if(queryType.ToLower() == "use")
						{
							query.QueryType = QueryType.Use;
						}
						else if (queryType == "insert" || queryType == "update" || queryType == "delete")
						{
							query.QueryType = QueryType.Affect;
						}
						else
						{
							query.QueryType = QueryType.Dataset;
						}

						// When the keyword runs to the end of the text, it is the whole statement,
						// with no trailing space.
						if (pos == tmpChar.Length)
						{
							query.QueryText = queryType;
						}
						else
						{
							query.QueryText = queryType + " ";

							if(queryType.ToLower() == "go")
							{
								query.QueryText = queryType;
							}

							noGo = false;
							if(queryType.ToLower() != "go")
							{
								do
								{
									charPos = tmpChar[pos];

									// Newlines and tabs become spaces, so the statement text is
									// one line.
									if(tmpChar[pos] == '\n' || tmpChar[pos] == '\t')
									{
										query.QueryText = query.QueryText + " ";
									}
									else if(charPos != ';')
									{
										if(tmpChar[pos] == '#')
										{
											for(; pos < tmpChar.Length; pos++)
											{
												if(tmpChar[pos] == '\n')
												{
													break;
												}
											}
											// Backs up so the newline ending the comment is read
											// next and becomes a space.
											pos--;
										}
										else if(charPos == '-')
										{
											if(pos < tmpChar.Length-1 && tmpChar[pos+1] == '-')
											{
												for(; pos < tmpChar.Length; pos++)
												{
													if(tmpChar[pos] == '\n')
													{
														break;
													}
												}

											}
										}
										else if(charPos == '/')
										{
											if(pos < tmpChar.Length-1 && tmpChar[pos+1] == '*')
											{
												comment = false;
												int x = pos;
												for(; x < tmpChar.Length - 3 && !comment; x++)
												{
													if(tmpChar[x+2] == '*' && tmpChar[x+3] == '/')
													{
														comment = true;
													}
												}
												pos = x+2;
											}
										}
										else
										{
											// Apart from the keyword, characters are copied as
											// typed, case included.
											query.QueryText = query.QueryText + tmpChar[pos];
										}
									}

									if(pos < tmpChar.Length - 1 && tmpChar[pos] == '\n' && tmpChar[pos+1] == '\n')
									{
										pos++;
										noGo = true;
									}
									
									if(pos < tmpChar.Length - 2 && char.IsWhiteSpace(tmpChar[pos]) && tmpChar[pos + 1].ToString().ToLower() == "g"
										&& tmpChar[pos + 2].ToString().ToLower() == "o")
									{
										// A go that is the last two characters of the text ends
										// the statement.
										if(pos + 3 == tmpChar.Length)
										{
											pos += 2;
											noGo = true;
										}
										else if (pos < tmpChar.Length - 3)
										{
											if (char.IsWhiteSpace(tmpChar[pos + 3]) || pos == tmpChar.Length - 3 || tmpChar[pos + 3] == '#' || tmpChar[pos+3] == ';')
											{
												pos += 2;
												noGo = true;
											}
											else if (pos < tmpChar.Length - 4)
											{
												if ((tmpChar[pos + 3] == '-' && tmpChar[pos + 4] == '-') || (tmpChar[pos + 3] == '/' && tmpChar[pos + 4] == '*'))
												{
													pos += 2;
													noGo = true;
												}
											}
										}
									}

									pos++;
								} while(!noGo && charPos != ';' && pos < tmpChar.Length);
							}
						}

						noGo = false;

						queries[i] = query;
					}
					catch(Exception ex)
					{
						// A failure while building one statement shows a warning on the main form,
						// and the parse goes on.
						MessageBox.Show(fMain, ex.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
					}
					finally
					{
						// The slot index advances even after a failure, so that slot is left
						// unfilled.
						i++;
					}
				}
				else
				{
					pos++;
				}
			}while(pos < tmpChar.Length);

			return queries;
		}
	}
}
