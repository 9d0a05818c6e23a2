// Stand-in helper shared by the stand-in services of the application server and the publishing server:
// the call log, the run folder, the DataSet layouts the GetSchema* methods return and the product database.
// Call log: $VELVATRO_RUN/server/calls.log, one line per call, tab separated:
//   time  service  method  result  inputs  output
// result is 1, or -1 and the error; inputs are the caller's values (DataSets as TABLE: COLUMN=value, ... per row);
// output is the mail subject and recipients where the call has some, and the ids and paths it returns.
using System;
using System.Data;
using System.IO;
using System.Text;
using Npgsql;

namespace NucleusServer
{
    public static class CallLog
    {
        public const string NS = "http://www.elvinor.com/";
        public const string NS_SCHEDULER = "http://scheduler.example/";
        private static object oLock = new object();

        // Run folder given by scripts/server.sh (VELVATRO_RUN).
        public static string RunDir
        {
            get
            {
                string sRun = Environment.GetEnvironmentVariable("VELVATRO_RUN");
                if (sRun == null || sRun.Length == 0)
                    sRun = Path.Combine(System.Web.HttpRuntime.AppDomainAppPath, "../../.run");
                return Path.GetFullPath(sRun);
            }
        }

        public static void Write(string sService, string sMethod, int iRetVal, string[] rsError, string sInputs, string sOutput)
        {
            string sResult = iRetVal.ToString();
            if (iRetVal != 1 && rsError != null && rsError.Length > 0)
                sResult += " " + string.Join(" ", rsError);
            string sLine = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + "\t" + sService + "\t" + sMethod + "\t" + OneLine(sResult) + "\t" +
                           OneLine(sInputs).TrimEnd(' ', ';') + "\t" + OneLine(sOutput) + "\n";
            lock (oLock)
            {
                Directory.CreateDirectory(Path.Combine(RunDir, "server"));
                File.AppendAllText(Path.Combine(RunDir, "server/calls.log"), sLine);
            }
        }

        public static string OneLine(string sText)
        {
            if (sText == null) return string.Empty;
            return sText.Replace("\r", "").Replace("\n", "\\n").Replace("\t", " ");
        }

        // "TABLE: COL=value, COL=value; TABLE: ..." for every row, empty values left out.
        public static string Describe(DataSet oDs)
        {
            StringBuilder sbText = new StringBuilder();
            if (oDs == null) return string.Empty;
            foreach (DataTable dtTable in oDs.Tables)
            {
                foreach (DataRow drRow in dtTable.Rows)
                {
                    if (drRow.RowState == DataRowState.Deleted) continue;
                    if (sbText.Length > 0) sbText.Append("; ");
                    sbText.Append(dtTable.TableName + ":");
                    string sSep = " ";
                    foreach (DataColumn dcColumn in dtTable.Columns)
                    {
                        if (drRow[dcColumn] == DBNull.Value || drRow[dcColumn].ToString().Length == 0) continue;
                        sbText.Append(sSep + dcColumn.ColumnName + "=" + drRow[dcColumn].ToString());
                        sSep = ", ";
                    }
                }
            }
            return sbText.ToString();
        }

        public static string Join(string[] asValues)
        {
            return asValues == null ? string.Empty : string.Join(", ", asValues);
        }

        // Adds a table; sColumns is "NAME,NAME:int,NAME:date" (no type = string).
        public static DataTable AddTable(DataSet oDs, string sName, string sColumns)
        {
            DataTable dtTable = oDs.Tables.Add(sName);
            foreach (string sColumn in sColumns.Split(','))
            {
                string[] asPart = sColumn.Split(':');
                Type tType = typeof(string);
                if (asPart.Length > 1 && asPart[1] == "int") tType = typeof(int);
                if (asPart.Length > 1 && asPart[1] == "date") tType = typeof(DateTime);
                dtTable.Columns.Add(asPart[0], tType);
            }
            return dtTable;
        }

        public static string[] Error(Exception ex)
        {
            return new string[] { ex.Message };
        }

        #region Product database (connection string from VELVATRO_DB)

        private static NpgsqlCommand Command(NpgsqlConnection oConn, string sSQL, object[] aoValues)
        {
            NpgsqlCommand oCmd = new NpgsqlCommand(sSQL, oConn);
            for (int i = 0; i < aoValues.Length; i++)
                oCmd.Parameters.AddWithValue("p" + i.ToString(), aoValues[i] == null ? DBNull.Value : aoValues[i]);
            return oCmd;
        }

        private static NpgsqlConnection Open()
        {
            NpgsqlConnection oConn = new NpgsqlConnection(Environment.GetEnvironmentVariable("VELVATRO_DB"));
            oConn.Open();
            return oConn;
        }

        public static object Scalar(string sSQL, params object[] aoValues)
        {
            using (NpgsqlConnection oConn = Open())
            using (NpgsqlCommand oCmd = Command(oConn, sSQL, aoValues))
                return oCmd.ExecuteScalar();
        }

        public static int Execute(string sSQL, params object[] aoValues)
        {
            using (NpgsqlConnection oConn = Open())
            using (NpgsqlCommand oCmd = Command(oConn, sSQL, aoValues))
                return oCmd.ExecuteNonQuery();
        }

        public static DataTable Query(string sSQL, params object[] aoValues)
        {
            DataTable dtResult = new DataTable();
            using (NpgsqlConnection oConn = Open())
            using (NpgsqlCommand oCmd = Command(oConn, sSQL, aoValues))
            using (NpgsqlDataReader oReader = oCmd.ExecuteReader())
                dtResult.Load(oReader);
            return dtResult;
        }

        // Next id of a table's key column (the largest one plus 1).
        public static int NextId(string sTable, string sColumn)
        {
            return Convert.ToInt32(Scalar("SELECT COALESCE(MAX(" + sColumn + "), 0) + 1 FROM " + sTable));
        }

        #endregion
    }
}
