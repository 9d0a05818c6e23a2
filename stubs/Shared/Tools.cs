// Stand-in for the maker's data access library (Shared.Tools): runs the program's T-SQL on PostgreSQL
// through Npgsql, with the connection string "Native" of the application's config file. The few T-SQL
// forms PostgreSQL can't parse are rewritten here; what it can define is in stubs/db/standin.sql.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;

namespace Shared
{
	/// <summary>
	/// Data access to the native database (PostgreSQL stand-in for SQL Server)
	/// </summary>
	public class Tools
	{
		public class ToolsArgs : EventArgs
		{
		}

		public delegate void DelegateCallLights(object sender, ToolsArgs e);
		public event DelegateCallLights CallLights;

		public string ApplicationName { get; set; }
		public string ApplicationPath { get; set; }
		public string ServerURL { get; set; }
		public string ProxyURL { get; set; }
		public string ProxyUserName { get; set; }
		public string ProxyPassword { get; set; }
		public int LocalServerID { get; set; }

		/// <summary>
		/// Name of the connection string of the native database in the application's config file
		/// </summary>
		public string Native { get { return "Native"; } }

		// CONVERT(type, date, style) formats of the styles the program uses
		private static readonly Dictionary<string, string> moStyles = new Dictionary<string, string>
		{
			{ "20", "YYYY-MM-DD HH24:MI:SS" }, { "101", "MM/DD/YYYY" }, { "102", "YYYY.MM.DD" }
		};

		public Tools()
		{
			LocalServerID = -1;
		}

		/// <summary>
		/// Method <c>Initilise</c> The database is reached through the config file: nothing to set up
		/// </summary>
		public void Initilise()
		{
		}

		/// <summary>
		/// Method <c>GetData</c> Runs each "*,&lt;sql&gt;" entry into one table (Table, Table1, ...) of roDs
		/// </summary>
		/// <param name="vsDatabase">Connection string name</param>
		/// <param name="vsaSQL">Queries; null or empty entries are skipped</param>
		/// <param name="roDs">Out DataSet</param>
		/// <param name="rsErr">Out Error Message</param>
		/// <returns>1 for Success -1 for Failure</returns>
		public int GetData(string vsDatabase, string[] vsaSQL, ref DataSet roDs, ref string rsErr)
		{
			NpgsqlConnection oCon = null;
			string sNames = "";
			try
			{
				if (CallLights != null) CallLights(this, new ToolsArgs());
				oCon = Open(vsDatabase);
				roDs = new DataSet();
				foreach (string sEntry in vsaSQL)
				{
					string sSql = Strip(sEntry);
					if (sSql.Length == 0) continue;
					DataTable oTable = new DataTable(roDs.Tables.Count == 0 ? "Table" : "Table" + roDs.Tables.Count.ToString());
					using (NpgsqlDataAdapter oDa = new NpgsqlDataAdapter(Rewrite(sSql, ref sNames), oCon))
					{
						oDa.Fill(oTable);
					}
					foreach (DataColumn oCol in oTable.Columns)
					{
						oCol.ColumnName = Spelling(oCol.ColumnName, sNames);
					}
					roDs.Tables.Add(oTable);
				}
				return 1;
			}
			catch (Exception oEx)
			{
				rsErr = oEx.Message;
				return -1;
			}
			finally
			{
				if (oCon != null) oCon.Dispose();
			}
		}

		/// <summary>
		/// Method <c>ExecuteSQL</c> Runs the statements in one transaction
		/// </summary>
		/// <param name="vsDatabase">Connection string name</param>
		/// <param name="vsaSQL">Statements; null or empty entries are skipped</param>
		/// <param name="rsaOut">Out rows affected by each statement</param>
		/// <param name="rsErr">Out Error Message</param>
		/// <returns>1 for Success -1 for Failure</returns>
		public int ExecuteSQL(string vsDatabase, string[] vsaSQL, ref string[] rsaOut, ref string rsErr)
		{
			NpgsqlConnection oCon = null;
			NpgsqlTransaction oTran = null;
			try
			{
				if (CallLights != null) CallLights(this, new ToolsArgs());
				oCon = Open(vsDatabase);
				oTran = oCon.BeginTransaction();
				rsaOut = new string[vsaSQL.Length];
				for (int i = 0; i < vsaSQL.Length; i++)
				{
					string sSql = Strip(vsaSQL[i]);
					if (sSql.Length == 0) continue;
					rsaOut[i] = Execute(oCon, oTran, sSql).ToString();
				}
				oTran.Commit();
				return 1;
			}
			catch (Exception oEx)
			{
				rsErr = oEx.Message;
				if (oTran != null && !oTran.IsCompleted) oTran.Rollback();
				return -1;
			}
			finally
			{
				if (oCon != null) oCon.Dispose();
			}
		}

		/// <summary>
		/// Method <c>CompileSQL</c> Doubles single quotes
		/// </summary>
		public string CompileSQL(string vsInput)
		{
			return vsInput.Replace("'", "''");
		}

		private NpgsqlConnection Open(string vsDatabase)
		{
			ConnectionStringSettings oSettings = ConfigurationManager.ConnectionStrings[vsDatabase];
			if (oSettings == null)
			{
				throw new ApplicationException("Connection string '" + vsDatabase + "' is missing from the application's config file.");
			}
			NpgsqlConnection oCon = new NpgsqlConnection(oSettings.ConnectionString);
			oCon.Open();
			return oCon;
		}

		// Drops the "*," mark of a GetData entry
		private string Strip(string vsEntry)
		{
			string sSql = (vsEntry ?? "").Trim();
			if (sSql.StartsWith("*,")) sSql = sSql.Substring(2).Trim();
			return sSql;
		}

		// IF [NOT] EXISTS (query) statement [ELSE statement]: runs the check, then the chosen statement
		private int Execute(NpgsqlConnection voCon, NpgsqlTransaction voTran, string vsSql)
		{
			string sNames = "";
			List<string> lLiterals = new List<string>();
			string sMasked = Mask(vsSql, lLiterals);
			Match oIf = Regex.Match(sMasked, @"^IF\s+(NOT\s+)?EXISTS\s*\(", RegexOptions.IgnoreCase);
			if (oIf.Success)
			{
				int iOpen = oIf.Length - 1;
				int iClose = CloseParen(sMasked, iOpen);
				string sCheck = sMasked.Substring(iOpen, iClose - iOpen + 1);
				string sRest = sMasked.Substring(iClose + 1);
				int iElse = -1;
				foreach (Match oElse in Regex.Matches(sRest, @"\bELSE\b", RegexOptions.IgnoreCase))
				{
					string sBefore = sRest.Substring(0, oElse.Index);
					if (sBefore.Split('(').Length == sBefore.Split(')').Length) { iElse = oElse.Index; break; }
				}
				string sChosen = (iElse < 0) ? sRest : sRest.Substring(0, iElse);
				using (NpgsqlCommand oCmd = new NpgsqlCommand(Rewrite("SELECT EXISTS " + Unmask(sCheck, lLiterals), ref sNames), voCon, voTran))
				{
					if ((bool)oCmd.ExecuteScalar() == oIf.Groups[1].Success) sChosen = (iElse < 0) ? "" : sRest.Substring(iElse + 4);
				}
				sChosen = Unmask(sChosen, lLiterals).Trim();
				return (sChosen.Length == 0) ? 0 : Execute(voCon, voTran, sChosen);
			}
			using (NpgsqlCommand oCmd = new NpgsqlCommand(Rewrite(vsSql, ref sNames), voCon, voTran))
			{
				return oCmd.ExecuteNonQuery();
			}
		}

		// Rewrites what PostgreSQL can't parse; rsNames gets the SQL text without its string literals
		private string Rewrite(string vsSql, ref string rsNames)
		{
			List<string> lLiterals = new List<string>();
			string sSql = Mask(vsSql, lLiterals);
			Match oMatch;
			// 5AND -> 5 AND
			sSql = Regex.Replace(sSql, @"(?<![\w.])(\d+)(?=[A-Za-z_])", "$1 ");
			// [name] -> name
			sSql = Regex.Replace(sSql, @"\[(\w+)\]", "$1");
			// GET_NEXT_ID field, table / EXEC proc args
			sSql = Regex.Replace(sSql, @"^GET_NEXT_ID\s+(\w+)\s*,\s*(\w+)$", "SELECT GET_NEXT_ID('$1', '$2') AS $1", RegexOptions.IgnoreCase);
			sSql = Regex.Replace(sSql, @"^EXEC\s+([\w.]+)\s*(.*)$", "SELECT * FROM $1($2)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
			// DATEADD(HOUR, n, d) -> dateadd('hour', n, d)
			sSql = Regex.Replace(sSql, @"\bDATEADD\s*\(\s*(\w+)\s*,", m => "dateadd('" + m.Groups[1].Value.ToLowerInvariant() + "',", RegexOptions.IgnoreCase);
			// CONVERT(type, x) -> CAST(x AS type); CONVERT(type, date, style) -> to_char(date, format), innermost first
			while ((oMatch = Regex.Match(sSql, @"\bCONVERT\s*\(", RegexOptions.IgnoreCase | RegexOptions.RightToLeft)).Success)
			{
				int iOpen = oMatch.Index + oMatch.Length - 1;
				int iClose = CloseParen(sSql, iOpen);
				List<string> lArgs = SplitArgs(sSql.Substring(iOpen + 1, iClose - iOpen - 1));
				string sNew = (lArgs.Count == 3)
					? "to_char(" + lArgs[1] + ", '" + moStyles[lArgs[2].Trim()] + "')"
					: "CAST(" + lArgs[1] + " AS " + Regex.Replace(lArgs[0].Trim(), "^NVARCHAR", "VARCHAR", RegexOptions.IgnoreCase) + ")";
				sSql = sSql.Substring(0, oMatch.Index) + sNew + sSql.Substring(iClose + 1);
			}
			// SELECT TOP n ... -> SELECT ... LIMIT n, at the end of that SELECT
			while ((oMatch = Regex.Match(sSql, @"\bTOP\s+(\d+)\b", RegexOptions.IgnoreCase | RegexOptions.RightToLeft)).Success)
			{
				int iEnd = CloseParen(sSql, oMatch.Index);
				sSql = sSql.Substring(0, iEnd) + " LIMIT " + oMatch.Groups[1].Value + " " + sSql.Substring(iEnd);
				sSql = sSql.Remove(oMatch.Index, oMatch.Length);
			}
			// CROSS APPLY (...) x -> CROSS JOIN LATERAL (...) x
			sSql = Regex.Replace(sSql, @"\bCROSS\s+APPLY\b", "CROSS JOIN LATERAL", RegexOptions.IgnoreCase);
			rsNames = sSql;
			return Unmask(sSql, lLiterals);
		}

		// Result column names as the SQL text spells them; PostgreSQL folds unquoted names to lower case.
		// A name the text doesn't give (SELECT *) takes the upper case of the product's tables.
		private string Spelling(string vsColumn, string vsNames)
		{
			if (vsColumn != vsColumn.ToLowerInvariant()) return vsColumn;
			foreach (Match oMatch in Regex.Matches(vsNames, @"[A-Za-z_][A-Za-z0-9_]*"))
			{
				if (string.Equals(oMatch.Value, vsColumn, StringComparison.OrdinalIgnoreCase)) return oMatch.Value;
			}
			return vsColumn.ToUpperInvariant();
		}

		// Replaces each 'string literal' by \u0001index\u0002 so that rewrites don't touch literals
		private string Mask(string vsSql, List<string> rlLiterals)
		{
			StringBuilder oSb = new StringBuilder();
			int i = 0;
			while (i < vsSql.Length)
			{
				if (vsSql[i] != '\'')
				{
					oSb.Append(vsSql[i++]);
					continue;
				}
				int j = i + 1;
				while (j < vsSql.Length && (vsSql[j] != '\'' || (j + 1 < vsSql.Length && vsSql[j + 1] == '\''))) j += (vsSql[j] == '\'') ? 2 : 1;
				rlLiterals.Add(vsSql.Substring(i, Math.Min(j + 1, vsSql.Length) - i));
				oSb.Append('\u0001').Append(rlLiterals.Count - 1).Append('\u0002');
				i = j + 1;
			}
			return oSb.ToString();
		}

		private string Unmask(string vsSql, List<string> vlLiterals)
		{
			return Regex.Replace(vsSql, "\u0001(\\d+)\u0002", m => vlLiterals[int.Parse(m.Groups[1].Value)]);
		}

		// Index of the ')' that closes the bracket open at viFrom (or the bracket around viFrom); length when none
		private int CloseParen(string vsSql, int viFrom)
		{
			int iDepth = 0;
			for (int i = viFrom + 1; i < vsSql.Length; i++)
			{
				if (vsSql[i] == '(') iDepth++;
				else if (vsSql[i] == ')' && iDepth-- == 0) return i;
			}
			return vsSql.Length;
		}

		// Splits function arguments at the commas outside brackets
		private List<string> SplitArgs(string vsArgs)
		{
			List<string> lArgs = new List<string>();
			int iDepth = 0, iStart = 0;
			for (int i = 0; i < vsArgs.Length; i++)
			{
				if (vsArgs[i] == '(') iDepth++;
				else if (vsArgs[i] == ')') iDepth--;
				else if (vsArgs[i] == ',' && iDepth == 0)
				{
					lArgs.Add(vsArgs.Substring(iStart, i - iStart));
					iStart = i + 1;
				}
			}
			lArgs.Add(vsArgs.Substring(iStart));
			return lArgs;
		}
	}
}
