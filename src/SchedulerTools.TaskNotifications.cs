/*
 * Registers mail attachments as associated documents through a gateway, encrypts a file into a
 * vault path, reads the database type from configuration, and scans notification tables to mail
 * users. Each notification method runs a query through GetData, builds one message per returned
 * row and hands it to SendMail. Each WBS method passes the row's status-flag UPDATE along with the
 * mail. The workflow alert instead marks its rows afterwards in one ExecuteSQL call. Results come
 * back as Result codes with error text in a ref string, and progress is appended to a
 * caller-supplied log string. SelectDistinct and its three helpers deduplicate rows for the
 * workflow alert.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.ServiceProcess;
using System.IO;
using Shared;

using WEntSchedulerBL;



namespace VelvaTro
{
    public partial class SchedulerTools
    {
        /// <summary>
        /// Sends one AddAssociatedDocument gateway request for all rows in oDrC. Each row becomes a
        /// pair of rows, one in INPUT_MAIN and one in INPUT_DOC_ATTACHMENTS, which share a
        /// PROCESS_ID numbered 1, 2, 3 in row order so the gateway can match them. Each row must
        /// carry AttachmentFilePath and FileName. An empty oDrC still sends the request, with empty
        /// input tables.
        /// </summary>
        private void AddAttachmentsAsAssociated(int iDocID, int iRevNo, DataRow[] oDrC)
        {
            string sErr = string.Empty;
            string sFileName = string.Empty;
            DataSet oAssoDS = null;
            DataSet oAssoDSC = new DataSet();
            Nucleus_GateWay oNucleus_GateWay;
            DataSet oInputDS = new DataSet();
            DataRow oDR = null;
            string sGatewayErr = string.Empty;
            int iProcessRowsCount = 0;
            int i = -1;
            int j = 0;
            DataRow[] dRdec = null;
            string sSource = string.Empty;

            try
            {
                // A negative return from Get_Associated aborts before any gateway work, and its
                // error text becomes the exception message.
                if (Get_Associated(ref oAssoDSC, ref sErr) < 0) throw new Exception(sErr);

                oNucleus_GateWay = new Nucleus_GateWay();

                // The gateway supplies the empty input DataSet with the INPUT_MAIN and
                // INPUT_DOC_ATTACHMENTS tables filled below, so the column names used later must
                // exist in that schema.
                if (oNucleus_GateWay.GetSchemaAddAssoDocument(ref oInputDS, ref sGatewayErr) != (int)Result.Success)
                {
                    throw new Exception(sGatewayErr);
                }

                foreach (DataRow oRow in oDrC)
                {
                    j = 0;
                    sSource = string.Empty;
                    sFileName = string.Empty;

                    // The counter starts at 0, so the first row gets PROCESS_ID 1.
                    iProcessRowsCount += 1;

                    #region New Row in INPUT_MAIN

                    // NewRow gives a row with the table's schema, but the row belongs to the table
                    // only after Rows.Add.
                    oDR = oInputDS.Tables["INPUT_MAIN"].NewRow();

                    oDR["PROCESS_ID"] = iProcessRowsCount;
                    oDR["MAIN_DOC_ID"] = iDocID;
                    oDR["MAIN_DOC_REV_NO"] = iRevNo;

                    oInputDS.Tables["INPUT_MAIN"].Rows.Add(oDR);

                    #endregion

                    #region New Row in INPUT_DOC_ATTACHMENTS

                    oDR = oInputDS.Tables["INPUT_DOC_ATTACHMENTS"].NewRow();

                    oDR["PROCESS_ID"] = iProcessRowsCount;
                    oDR["ASSO_TYPE"] = 6;
                    oDR["SOURCE_LOCATION"] = oRow["AttachmentFilePath"].ToString();
                    sFileName = oRow["FileName"].ToString();
                    // Each of these two lines drops the text up to and including the first
                    // underscore found from index 1 on. Example: "12_34_report.pdf" becomes
                    // "34_report.pdf" and then "report.pdf". With no underscore, IndexOf returns
                    // -1, the start index becomes 0 and the name is left unchanged.
                    sFileName = sFileName.Substring(sFileName.IndexOf("_", 1) + 1);
                    sFileName = sFileName.Substring(sFileName.IndexOf("_", 1) + 1);
                    oDR["DESCRIPTION"] = "Mail Attachment - " + sFileName;
                    // The description is cut to its first 128 characters, which may cut off the
                    // end of the file name.
                    if(oDR["DESCRIPTION"].ToString().Length > 128)
                        oDR["DESCRIPTION"] = oDR["DESCRIPTION"].ToString().Substring(0, 128);
                    oDR["FILE_NAME"] = sFileName;
                    // A name longer than 128 characters keeps its first 100 characters plus its
                    // extension. A 140-character name ending in ".pdf" becomes 100 characters
                    // followed by ".pdf", 104 in all.
                    if (oDR["FILE_NAME"].ToString().Length > 128)
                        oDR["FILE_NAME"] = oDR["FILE_NAME"].ToString().Substring(0, 100) + Path.GetExtension(oDR["FILE_NAME"].ToString());
                    oDR["TEMP_FILE_URL"] = oRow["AttachmentFilePath"].ToString();

                    oInputDS.Tables["INPUT_DOC_ATTACHMENTS"].Rows.Add(oDR);

                    #endregion
                }

                // All rows go in one call, so the gateway receives the whole batch at once. A
                // non-success result throws with the gateway's error text.
                if (oNucleus_GateWay.AddAssociatedDocument(ref oInputDS, ref sGatewayErr) != (int)Result.Success)
                {
                    throw new Exception(sGatewayErr);
                }

            }
            catch (Exception ex)
            {
                // Any exception, including a failed schema fetch, ends the whole batch. The
                // exception is passed on to the caller.
                sErr = ex.Message;
                throw;
            }
            finally
            {
            }
        }

        
        private int miFileTransportMode = -1;
        private int miFileChunkSize = 300000;
        private int iGenokey = 0;
        public Shared.Tools oTools = new Shared.Tools();
        private string msApplication = "OPTIONS";

        //*****************************************************************
        //Key String Constants for Reading Config file
        //*****************************************************************
        private string DOC_COPY = "DOC_COPY";
        /// <summary>
        /// Starts as SQLServer and changes to Oracle only when SetDatabaseType reads the value
        /// ORACLE.
        /// </summary>
        private DatabaseType oDatabaseType = DatabaseType.SQLServer;

        public SchedulerTools()
        {
            // Configuration is loaded into oTools as soon as an instance is built. It is passed by
            // reference, so OpenConfig may also replace the instance.
            OpenConfig(ref oTools);
        }

        /// <summary>
        /// Copies the file into TEMP, encrypts the copy into a second TEMP file named from fileID,
        /// copies that into vsVaultPath and deletes both temporary files. Returns 1, or -1 with the
        /// exception message in rsErr. If filePath does not exist, fileCopyPath stays empty and
        /// File.Exists returns false for it, so the method returns 1 without writing anything.
        /// </summary>
        public int FileEncrypt(string filePath, string vsVaultPath, int fileID, object ServerURL, ref string rsErr)
        {
            string sTempPath = string.Empty;
            sTempPath = Environment.GetEnvironmentVariable("TEMP");
            string sFilePath = filePath;
            string fileCopyPath=string.Empty;
            rsErr = string.Empty;
            
            try
            {
                if (File.Exists(sFilePath))
                {
                    // Example: fileID 7 and a source named a.txt give TEMP\7Copy_a.txt, and the
                    // encrypted file below becomes TEMP\7_a.txt.
                    fileCopyPath = sTempPath + "\\" + fileID.ToString() + "Copy_" + Path.GetFileName(sFilePath);

                    // The attribute flags are tested through their text form. A read-only source
                    // has all its attributes reset to Normal before it is copied, and they are not
                    // restored afterwards.
                    if (File.GetAttributes(sFilePath).ToString().Contains("ReadOnly"))
                    {
                        File.SetAttributes(sFilePath, FileAttributes.Normal);
                        // File.Copy without overwrite throws if the TEMP copy already exists for
                        // the same fileID and name, and the catch then returns -1.
                        File.Copy(sFilePath, fileCopyPath);
                    }
                    else
                    {
                        File.Copy(sFilePath, fileCopyPath);
                    }
                }
                if (File.Exists(fileCopyPath))
                {
                    string sTargetPath = string.Empty;
                    sTargetPath = sTempPath + "\\" + fileID.ToString() + "_" + Path.GetFileName(sFilePath);

                    Cryptography.Encrypt_File(fileCopyPath, sTargetPath,ref rsErr);

                    // This copy throws if vsVaultPath already exists. The deletes below are then
                    // skipped, so both TEMP files stay in place.
                    File.Copy(sTargetPath, vsVaultPath);
                    File.Delete(sTargetPath);
                    File.Delete(fileCopyPath);
                }
                return 1;
            }
            catch (Exception ex)
            {
                rsErr = ex.Message;
                return -1;    
            }
        }

        /// <summary>
        /// Returns a new table that holds only the named columns, with one row per distinct
        /// combination of their values, ordered by those columns. Sorting first puts equal
        /// combinations next to each other, so comparing each row only with the last one emitted is
        /// enough. Example: rows (1,a), (2,b), (1,a) sort to (1,a), (1,a), (2,b) and yield (1,a),
        /// (2,b). An empty field list throws ArgumentNullException.
        /// </summary>
        private DataTable SelectDistinct(DataTable SourceTable, params string[] FieldNames)
        {
            if (FieldNames == null || FieldNames.Length == 0) throw new ArgumentNullException("FieldNames");

            // Every slot starts as null, which fieldValuesAreEqual treats as no previous row, so
            // the first sorted row is always kept.
            object[] lastValues = new object[FieldNames.Length];
            DataTable newTable = new DataTable();
            DataRow[] orderedRows;

            foreach (string fieldName in FieldNames)
                newTable.Columns.Add(fieldName, SourceTable.Columns[fieldName].DataType);

            // An empty filter selects every row. The sort string is the field list joined with
            // commas, such as "A, B".
            orderedRows = SourceTable.Select("", string.Join(", ", FieldNames));

            foreach (DataRow row in orderedRows)
            {
                if (!fieldValuesAreEqual(lastValues, row, FieldNames))
                {
                    newTable.Rows.Add(createRowClone(row, newTable.NewRow(), FieldNames));

                    setLastValues(lastValues, row, FieldNames);
                }
            }

            return newTable;
        }

        /// <summary>
        /// Returns true only when every named field equals the stored value by Equals. A null slot,
        /// which occurs before the first row, makes the answer false. DBNull values compare equal
        /// to each other, so repeated nulls count as duplicates.
        /// </summary>
        private bool fieldValuesAreEqual(object[] lastValues, DataRow currentRow, string[] fieldNames)
        {
            bool areEqual = true;

            for (int i = 0; i < fieldNames.Length; i++)
            {
                if (lastValues[i] == null || !lastValues[i].Equals(currentRow[fieldNames[i]]))
                {
                    areEqual = false;
                    break;
                }
            }

            return areEqual;
        }

        /// <summary>
        /// Copies only the named fields, so newRow must come from a table that has those columns.
        /// </summary>
        private DataRow createRowClone(DataRow sourceRow, DataRow newRow, string[] fieldNames)
        {
            foreach (string field in fieldNames) newRow[field] = sourceRow[field];

            return newRow;
        }

        /// <summary>
        /// Remembers the row just emitted, so the next sorted row is compared with it.
        /// </summary>
        private void setLastValues(object[] lastValues, DataRow sourceRow, string[] fieldNames)
        {
            for (int i = 0; i < fieldNames.Length; i++) lastValues[i] = sourceRow[fieldNames[i]];
        }


        //***********************************************************************************
        // Public method: SetDatabaseType
        // 08-May-2014	:	Function to set database type.
        public int SetDatabaseType(ref string rsErr)
        {
            string sErr = "";
            string[] lStatement = new string[1];
            DataSet oDS = new DataSet();

            try
            {
                lStatement[0] = "*, SELECT DB_TYPE FROM SYS_CONFIG";

                if (GetData(lStatement, ref oDS, ref sErr) != (int)Result.Success) throw new Exception(sErr);

                if (oDS == null || oDS.Tables.Count == 0 || oDS.Tables[0].Rows.Count == 0)
                    throw new Exception("Control data is missing, please contact your administrator");

                // A value that is blank after trimming, including one of spaces only, is an error
                // rather than a default.
                if (oDS.Tables[0].Rows[0]["DB_TYPE"].ToString().Trim().Equals(string.Empty)) throw new Exception("Database type is not defined, please contact your administrator");

                // The switch uses the untrimmed value. "ORACLE" selects Oracle; anything else,
                // including " ORACLE" with spaces or an unknown name, selects SQLServer.
                switch (oDS.Tables[0].Rows[0]["DB_TYPE"].ToString())
                {
                    case "SQL_SERVER": oDatabaseType = SchedulerTools.DatabaseType.SQLServer; break;
                    case "ORACLE": oDatabaseType = SchedulerTools.DatabaseType.Oracle; break;
                    default: oDatabaseType = SchedulerTools.DatabaseType.SQLServer; break;
                }
                return 1;
            }
            catch (Exception ex)
            {
                rsErr = ex.Message;
                return -1;
            }

        }
        //***********************************************************************************

        //***********************************************************************************
        // Public method: WBS_DelayNotification
        //10-Aug-2017	:	Web Task Alert-Control On Delay
        public int WBS_DelayNotification(ref string sLogMessage, ref string rsErr)
        {
            int iErr = -1;
            Int32 iCount = 0;
            string sErr = "";

            string sUsers = "";
            string sMessage2 = "";
            string sSubject = "";
            string sStatement = "";
            string[] lStatement = new string[1];
            int[] lReturn = new int[1];

            DataSet oDS = new DataSet();

            try
            {

                // The ONDELAY filters sit in the ON clause of the last INNER JOIN, so rows that
                // fail them are dropped just as a WHERE clause would drop them.
                lStatement[0] = "*, SELECT WBS_NOTIFICATION.LOGIN_NAME, WBS_DETAILS.TASK_NAME, WBS_NOTIFICATION.TASK_ID  " +
                                ",WBS_HEADER.WBS_REF_NO,  WBS_HEADER.WBS_NAME,   ORDER_MASTER.ORDER_DESCRIPTION AS ORDER_NAME, ORDER_MASTER.ORDER_NO  " +
                                "FROM WBS_NOTIFICATION LEFT OUTER JOIN WBS_DETAILS  ON WBS_NOTIFICATION.TASK_ID = WBS_DETAILS.TASK_ID " +
                                "INNER JOIN WBS_HEADER  ON WBS_DETAILS.WBS_ID = WBS_HEADER.WBS_ID " +
                                "INNER JOIN ORDER_MASTER ON  ORDER_MASTER.ORDER_ID=WBS_HEADER.ORDER_ID  " +
                                "AND WBS_NOTIFICATION.ONDELAY = 1 AND WBS_NOTIFICATION.ONDELAY_STATUS = 0 ";

                iErr = GetData(lStatement, ref oDS, ref rsErr);

                if (iErr != (int)Result.Success)
                    throw new Exception(rsErr);

                // A missing table counts the same as zero rows: nothing is mailed and Success is
                // returned.
                if (oDS == null || oDS.Tables.Count == 0 || oDS.Tables[0].Rows.Count == 0)
                {
                    sLogMessage += "Status : No active notification pending.\n";
                    return (int)Result.Success;
                }

                sSubject = "Task Delayed";
                foreach (DataRow oDR in oDS.Tables[0].Rows)
                {
                    sUsers = oDR["LOGIN_NAME"].ToString();
                    sMessage2 = " The following task is delayed " +
                        "\r\n TASK NAME : " + oDR["TASK_NAME"].ToString() +
                         "\r\n WBS CODE : " + oDR["WBS_REF_NO"].ToString() +
                         "\r\n WBS NAME : " + oDR["WBS_NAME"].ToString() +
                         "\r\n Project Id : " + oDR["ORDER_NO"].ToString() +
                         "\r\n Project Name : " + oDR["ORDER_NAME"].ToString();


                    // Single quotes in the login are doubled so the literal stays valid SQL.
                    // TASK_ID is inserted as text without quotes.
                    sStatement = "UPDATE WBS_NOTIFICATION SET ONDELAY_STATUS=1 WHERE TASK_ID= " + oDR["TASK_ID"].ToString() + " AND LOGIN_NAME='" + oDR["LOGIN_NAME"].ToString().Replace("'", "''") + "'";
                    iErr = SendMail(sUsers, sSubject, sMessage2, sStatement, Enumerators.ExternalMailList.WBS_Delay, ref sErr);
                    // Any result other than Success, not only Failed, counts as a failure here.
                    if (iErr != (int)Result.Success)
                    {
                        sLogMessage += "Error occured: " + rsErr + "\n";
                    }
                    else if (iErr == (int)Result.Success)
                    {
                        iCount += 1;
                    }
                }
                sLogMessage += "Mails Send : " + iCount.ToString() + "\n";
                return (int)Result.Success;
            }
            catch (Exception ex)
            {
                rsErr = ex.Message;
                return (int)Result.Failed;
            }
        }
        //***********************************************************************************

        //***********************************************************************************
        // Public method: WBS_Days_BeforeStart_Notification
        //16-Feb-2020	:	Web Task Alert-“Days Before Task Start” and “Days After Task Start”
        public int WBS_Days_BeforeStart_Notification(ref string sLogMessage, ref string rsErr)
        {
            int iErr = -1;
            Int32 iCount = 0;
            string sErr = "";

            string sUsers = "";
            string sMessage2 = "";
            string sSubject = "";
            string sStatement = "";
            string[] lStatement = new string[1];
            int[] lReturn = new int[1];

            DataSet oDS = new DataSet();

            try
            {

                // In SQL Server, subtracting an integer from a datetime subtracts days. A task
                // forecast to start on the 10th with DAYS_BEFORE_START 3 therefore qualifies from
                // the 7th onward. A NULL date or day count makes the comparison unknown and
                // excludes the row.
                lStatement[0] = "*, SELECT WBS_NOTIFICATION.LOGIN_NAME, WBS_DETAILS.TASK_NAME, WBS_NOTIFICATION.TASK_ID  " +
                                ",WBS_HEADER.WBS_REF_NO,  WBS_HEADER.WBS_NAME,   ORDER_MASTER.ORDER_DESCRIPTION AS ORDER_NAME, ORDER_MASTER.ORDER_NO,  WBS_DETAILS.FORECAST_START_DATE  " +
                                "FROM WBS_NOTIFICATION LEFT OUTER JOIN WBS_DETAILS  ON WBS_NOTIFICATION.TASK_ID = WBS_DETAILS.TASK_ID " +
                                "INNER JOIN WBS_HEADER  ON  WBS_DETAILS.WBS_ID = WBS_HEADER.WBS_ID  " +
                                "INNER JOIN ORDER_MASTER ON  ORDER_MASTER.ORDER_ID=WBS_HEADER.ORDER_ID  " +
                                "AND getdate() >= (WBS_DETAILS.FORECAST_START_DATE - WBS_NOTIFICATION.DAYS_BEFORE_START)  " +
                                "AND  WBS_NOTIFICATION.DAYS_BEFORE_START_STATUS = 0";

                iErr = GetData(lStatement, ref oDS, ref rsErr);

                // Any non-success GetData result throws and ends up in the catch.
                if (iErr != (int)Result.Success)
                    throw new Exception(rsErr);

                if (oDS == null || oDS.Tables.Count == 0 || oDS.Tables[0].Rows.Count == 0)
                {
                    sLogMessage += "Status : No active notification pending.\n";
                    return (int)Result.Success;
                }

                sSubject = "Task start notification";
                foreach (DataRow oDR in oDS.Tables[0].Rows)
                {
                    sUsers = oDR["LOGIN_NAME"].ToString();
                    sMessage2 = " The following task is scheduled to start on " + oDR["FORECAST_START_DATE"].ToString() +
                        "\r\n TASK NAME : " + oDR["TASK_NAME"].ToString() +
                         "\r\n WBS CODE : " + oDR["WBS_REF_NO"].ToString() +
                         "\r\n WBS NAME : " + oDR["WBS_NAME"].ToString() +
                         "\r\n Project Id : " + oDR["ORDER_NO"].ToString() +
                         "\r\n Project Name : " + oDR["ORDER_NAME"].ToString();


                    sStatement = "UPDATE WBS_NOTIFICATION SET DAYS_BEFORE_START_STATUS=1 WHERE TASK_ID= " + oDR["TASK_ID"].ToString() + " AND LOGIN_NAME='" + oDR["LOGIN_NAME"].ToString().Replace("'", "''") + "'";
                    iErr = SendMail(sUsers, sSubject, sMessage2, sStatement, Enumerators.ExternalMailList.WBS_Days_BeforeStart, ref sErr);
                    if (iErr == (int)Result.Failed)
                    {
                        sLogMessage += "Error occured: " + rsErr + "\n";
                    }
                    else if (iErr == (int)Result.Success)
                    {
                        iCount += 1;
                    }
                }
                sLogMessage += "Mails Send : " + iCount.ToString() + "\n";
                // Success is reported even when some mails failed.
                iErr = (int)Result.Success;
            }
            catch (Exception ex)
            {
                rsErr = ex.Message;
            }
            return iErr;
        }
        //***********************************************************************************

        //***********************************************************************************
        // Public method: WBS_Days_BeforeFinish_Notification
        //16-Feb-2020	:	Web Task Alert-“Days Before Task Start” and “Days After Task Start”
        public int WBS_Days_BeforeFinish_Notification(ref string sLogMessage, ref string rsErr)
        {
            int iErr = -1;
            Int32 iCount = 0;
            string sErr = "";

            string sUsers = "";
            string sMessage2 = "";
            string sSubject = "";
            string sStatement = "";
            string[] lStatement = new string[1];
            int[] lReturn = new int[1];

            DataSet oDS = new DataSet();

            try
            {

                // A row qualifies once the current time reaches FORECAST_FINISH_DATE minus
                // DAYS_BEFORE_FINISH days. A finish on the 20th with 5 days qualifies from the
                // 15th.
                lStatement[0] = "*, SELECT WBS_NOTIFICATION.LOGIN_NAME, WBS_DETAILS.TASK_NAME, WBS_NOTIFICATION.TASK_ID  " +
                                ",WBS_HEADER.WBS_REF_NO,  WBS_HEADER.WBS_NAME,   ORDER_MASTER.ORDER_DESCRIPTION AS ORDER_NAME, ORDER_MASTER.ORDER_NO,  WBS_DETAILS.FORECAST_FINISH_DATE  " +
                                "FROM WBS_NOTIFICATION LEFT OUTER JOIN WBS_DETAILS  ON WBS_NOTIFICATION.TASK_ID = WBS_DETAILS.TASK_ID  " +
                                "INNER JOIN WBS_HEADER  ON WBS_DETAILS.WBS_ID = WBS_HEADER.WBS_ID  " +
                                "INNER JOIN ORDER_MASTER ON  ORDER_MASTER.ORDER_ID=WBS_HEADER.ORDER_ID  " +
                                "AND getdate() >= (WBS_DETAILS.FORECAST_FINISH_DATE - WBS_NOTIFICATION.DAYS_BEFORE_FINISH)  " +
                                "AND  WBS_NOTIFICATION.DAYS_BEFORE_FINISH_STATUS = 0";

                iErr = GetData(lStatement, ref oDS, ref rsErr);

                if (iErr == (int)Result.Failed)
                {
                    sLogMessage += "Failed: " + rsErr + "\n";
                    return iErr;
                }

                if (oDS == null || oDS.Tables.Count == 0 || oDS.Tables[0].Rows.Count == 0)
                {
                    iErr = (int)Result.Success;
                    sLogMessage += "Status : No active notification pending.\n";
                    return iErr;
                }

                sSubject = "Task completion notification";
                foreach (DataRow oDR in oDS.Tables[0].Rows)
                {
                    sUsers = oDR["LOGIN_NAME"].ToString();
                    sMessage2 = " The following task is scheduled to complete on " + oDR["FORECAST_FINISH_DATE"].ToString() +
                        "\r\n TASK NAME : " + oDR["TASK_NAME"].ToString() +
                         "\r\n WBS CODE : " + oDR["WBS_REF_NO"].ToString() +
                         "\r\n WBS NAME : " + oDR["WBS_NAME"].ToString() +
                         "\r\n Project Id : " + oDR["ORDER_NO"].ToString() +
                         "\r\n Project Name : " + oDR["ORDER_NAME"].ToString();


                    sStatement = "UPDATE WBS_NOTIFICATION SET DAYS_BEFORE_FINISH_STATUS=1 WHERE TASK_ID= " + oDR["TASK_ID"].ToString() + " AND LOGIN_NAME='" + oDR["LOGIN_NAME"].ToString().Replace("'", "''") + "'";
                    iErr = SendMail(sUsers, sSubject, sMessage2, sStatement, Enumerators.ExternalMailList.WBS_Days_BeforeFinish, ref sErr);
                    if (iErr == (int)Result.Failed)
                    {
                        sLogMessage += "Failed: " + rsErr + "\n";
                    }
                    else if (iErr == (int)Result.Success)
                    {
                        iCount += 1;
                    }
                }
                sLogMessage += "Mails Send : " + iCount.ToString() + "\n";
                iErr = (int)Result.Success;
            }
            catch (Exception ex)
            {
                rsErr = ex.Message;
            }
            return iErr;
        }
        //***********************************************************************************

        //***********************************************************************************
        // Public method: WBS_Days_AfterStart_Notification
        //16-Feb-2020	:	Web Task Alert-“Days Before Task Start” and “Days After Task Start”
        public int WBS_Days_AfterStart_Notification(ref string sLogMessage, ref string rsErr)
        {
            int iErr = -1;
            Int32 iCount = 0;
            string sErr = "";

            string sUsers = "";
            string sMessage2 = "";
            string sSubject = "";
            string sStatement = "";
            string[] lStatement = new string[1];
            int[] lReturn = new int[1];

            DataSet oDS = new DataSet();

            try
            {

                // The condition is ACT_START_DATE minus DAYS_AFTER_START days. With
                // DAYS_AFTER_START 0 the row qualifies as soon as the current time reaches the
                // actual start, and rows without an actual start date never qualify.
                lStatement[0] = "*, SELECT WBS_NOTIFICATION.LOGIN_NAME, WBS_DETAILS.TASK_NAME, WBS_NOTIFICATION.TASK_ID  " +
                                ",WBS_HEADER.WBS_REF_NO,  WBS_HEADER.WBS_NAME,   ORDER_MASTER.ORDER_DESCRIPTION AS ORDER_NAME, ORDER_MASTER.ORDER_NO,  WBS_DETAILS.ACT_START_DATE  " +
                                "FROM WBS_NOTIFICATION LEFT OUTER JOIN WBS_DETAILS  ON WBS_NOTIFICATION.TASK_ID = WBS_DETAILS.TASK_ID  " +
                                "INNER JOIN WBS_HEADER  ON WBS_DETAILS.WBS_ID = WBS_HEADER.WBS_ID  " +
                                "INNER JOIN ORDER_MASTER ON  ORDER_MASTER.ORDER_ID=WBS_HEADER.ORDER_ID  " +
                                "AND getdate() >= (WBS_DETAILS.ACT_START_DATE - WBS_NOTIFICATION.DAYS_AFTER_START)  " +
                                "AND  WBS_NOTIFICATION.DAYS_AFTER_START_STATUS = 0";

                iErr = GetData(lStatement, ref oDS, ref rsErr);

                if (iErr == (int)Result.Failed)
                {
                    sLogMessage += "Failed: " + rsErr + "\n";
                    return iErr;
                }

                if (oDS == null || oDS.Tables.Count == 0 || oDS.Tables[0].Rows.Count == 0)
                {
                    iErr = (int)Result.Success;
                    sLogMessage += "Status : No active notification pending.\n";
                    return iErr;
                }

                sSubject = "Task started";
                foreach (DataRow oDR in oDS.Tables[0].Rows)
                {
                    sUsers = oDR["LOGIN_NAME"].ToString();
                    sMessage2 = " The following task is started on " + oDR["ACT_START_DATE"].ToString() +
                        "\r\n TASK NAME : " + oDR["TASK_NAME"].ToString() +
                         "\r\n WBS CODE : " + oDR["WBS_REF_NO"].ToString() +
                         "\r\n WBS NAME : " + oDR["WBS_NAME"].ToString() +
                         "\r\n Project Id : " + oDR["ORDER_NO"].ToString() +
                         "\r\n Project Name : " + oDR["ORDER_NAME"].ToString();


                    sStatement = "UPDATE WBS_NOTIFICATION SET DAYS_AFTER_START_STATUS=1 WHERE TASK_ID= " + oDR["TASK_ID"].ToString() + " AND LOGIN_NAME='" + oDR["LOGIN_NAME"].ToString().Replace("'", "''") + "'";
                    iErr = SendMail(sUsers, sSubject, sMessage2, sStatement, Enumerators.ExternalMailList.WBS_Days_AfterStart, ref sErr);
                    if (iErr == (int)Result.Failed)
                    {
                        sLogMessage += "Failed: " + rsErr + "\n";
                    }
                    else if (iErr == (int)Result.Success)
                    {
                        iCount += 1;
                    }
                }
                sLogMessage += "Mails Send : " + iCount.ToString() + "\n";
                iErr = (int)Result.Success;
            }
            catch (Exception ex)
            {
                rsErr = ex.Message;
            }
            return iErr;
        }
        //***********************************************************************************

        //***********************************************************************************
        // Public method: WBS_Days_AfterFinish_Notification
        //16-Feb-2020	:	Web Task Alert-“Days Before Task Start” and “Days After Task Start”
        public int WBS_Days_AfterFinish_Notification(ref string sLogMessage, ref string rsErr)
        {
            int iErr = -1;
            Int32 iCount = 0;
            string sErr = "";

            string sUsers = "";
            string sMessage2 = "";
            string sSubject = "";
            string sStatement = "";
            string[] lStatement = new string[1];
            int[] lReturn = new int[1];

            DataSet oDS = new DataSet();

            try
            {

                // As in the other WBS queries, both the date test and the status test are part of
                // the final INNER JOIN condition.
                lStatement[0] = "*, SELECT WBS_NOTIFICATION.LOGIN_NAME, WBS_DETAILS.TASK_NAME, WBS_NOTIFICATION.TASK_ID  " +
                                ",WBS_HEADER.WBS_REF_NO,  WBS_HEADER.WBS_NAME,   ORDER_MASTER.ORDER_DESCRIPTION AS ORDER_NAME, ORDER_MASTER.ORDER_NO,  WBS_DETAILS.ACT_FINISH_DATE  " +
                                "FROM WBS_NOTIFICATION LEFT OUTER JOIN WBS_DETAILS  ON WBS_NOTIFICATION.TASK_ID = WBS_DETAILS.TASK_ID  " +
                                "INNER JOIN WBS_HEADER  ON WBS_DETAILS.WBS_ID = WBS_HEADER.WBS_ID  " +
                                "INNER JOIN ORDER_MASTER ON  ORDER_MASTER.ORDER_ID=WBS_HEADER.ORDER_ID  " +
                                "AND getdate() >= (WBS_DETAILS.ACT_FINISH_DATE - WBS_NOTIFICATION.DAYS_AFTER_FINISH)  " +
                                "AND  WBS_NOTIFICATION.DAYS_AFTER_FINISH_STATUS = 0";

                iErr = GetData(lStatement, ref oDS, ref rsErr);

                if (iErr == (int)Result.Failed)
                {
                    sLogMessage += "Failed: " + rsErr + "\n";
                    return iErr;
                }

                if (oDS == null || oDS.Tables.Count == 0 || oDS.Tables[0].Rows.Count == 0)
                {
                    iErr = (int)Result.Success;
                    sLogMessage += "Status : No active notification pending.\n";
                    return iErr;
                }

                sSubject = "Task completed";
                foreach (DataRow oDR in oDS.Tables[0].Rows)
                {
                    sUsers = oDR["LOGIN_NAME"].ToString();
                    sMessage2 = " The following task is completed on " + oDR["ACT_FINISH_DATE"].ToString() +
                        "\r\n TASK NAME : " + oDR["TASK_NAME"].ToString() +
                         "\r\n WBS CODE : " + oDR["WBS_REF_NO"].ToString() +
                         "\r\n WBS NAME : " + oDR["WBS_NAME"].ToString() +
                         "\r\n Project Id : " + oDR["ORDER_NO"].ToString() +
                         "\r\n Project Name : " + oDR["ORDER_NAME"].ToString();


                    // Marks only this task and login, so another login on the same task keeps its
                    // own pending flag.
                    sStatement = "UPDATE WBS_NOTIFICATION SET DAYS_AFTER_FINISH_STATUS = 1 WHERE TASK_ID= " + oDR["TASK_ID"].ToString() + " AND LOGIN_NAME='" + oDR["LOGIN_NAME"].ToString().Replace("'", "''") + "'";
                    iErr = SendMail(sUsers, sSubject, sMessage2, sStatement, Enumerators.ExternalMailList.WBS_Days_AfterFinish, ref sErr);
                    if (iErr == (int)Result.Failed)
                    {
                        sLogMessage += "Failed: " + rsErr + "\n";
                    }
                    else if (iErr == (int)Result.Success)
                    {
                        iCount += 1;
                    }
                }
                sLogMessage += "Mails Send : " + iCount.ToString() + "\n";
                iErr = (int)Result.Success;
            }
            catch (Exception ex)
            {
                rsErr = ex.Message;
            }
            return iErr;
        }

        /// <summary>
        /// Mails the senders and recipients of unguided workflow routing steps whose alert date has
        /// passed and whose alert has not been sent. The first phase queries the pending rows and
        /// builds a FROM_ROUT_SUB_ID list. The second phase mails each distinct user per step and
        /// object, then marks the matching history rows with ALERT_STATUS 1 in one statement. A
        /// failed query is logged as nothing pending, and the second phase always ends with
        /// Success.
        /// </summary>
        public int WF_Alerts_UnGuided(ref string sLogMessage, ref string rsErr)
        {
            int iErr = -1;
            Int32 iCount = 0;
            string sErr = "";

            string sUsers = "";
            string sMessage2 = "";
            string sSubject = "";
            string[] lStatement = new string[1];
            string sRanges = "";
            int[] lReturn = new int[1];

            DataSet oDS = new DataSet();
            try
            {
                lStatement[0] = "*, SELECT WF_RUN.OBJECT_ID, WF_RUN.OBJECT_TYPE, WF_RUN_ROUTING_HISTORY.SENT_BY, WF_RUN_ROUTING_HISTORY.SENT_TO, " +
                                " WF_RUN_ROUTING_HISTORY.FROM_ROUT_SUB_ID ,WF_RUN_ROUTING_HISTORY.ROUTING_ID  FROM WF_RUN INNER JOIN WF_RUN_ROUTING_HISTORY ON " +
                                " WF_RUN.RUN_ID = WF_RUN_ROUTING_HISTORY.RUN_ID " +
                                " WHERE (WF_RUN_ROUTING_HISTORY.ALERT_STATUS = 0 OR " +
                                " WF_RUN_ROUTING_HISTORY.ALERT_STATUS IS NULL) AND " +
                                " WF_RUN_ROUTING_HISTORY.ALERT_DATE IS NOT NULL AND " +
                                " (GETDATE()>= WF_RUN_ROUTING_HISTORY.ALERT_DATE) AND " +
                                " WF_RUN_ROUTING_HISTORY.GUIDED_UNGUIDED = 0 ";

                iErr = GetData(lStatement, ref oDS, ref rsErr);

                // A Failed query is reported as no pending work and Success, not as an error.
                if (iErr == (int)Result.Failed)
                {
                    iErr = (int)Result.Success;
                    sLogMessage += "Status : No active notification pending.\n";
                    return iErr;
                }
                if (oDS == null || oDS.Tables.Count == 0 || oDS.Tables[0].Rows.Count == 0)
                {
                    iErr = (int)Result.Success;
                    sLogMessage += "Status : No active notification pending.\n";
                    return iErr;
                }
                // The list opens with a fixed term so each row can add an OR term. Two rows with
                // sub ids 5 and 8 give " and ( FROM_ROUT_SUB_ID = -999  OR FROM_ROUT_SUB_ID=5 OR
                // FROM_ROUT_SUB_ID=8)".
                sRanges = " and ( FROM_ROUT_SUB_ID = -999 ";
                foreach (DataRow oDR in oDS.Tables[0].Rows)
                {

                    // A sub id that appears in several rows is appended each time, and the OR list
                    // still matches the same rows.
                    sRanges += " OR FROM_ROUT_SUB_ID=" + oDR["FROM_ROUT_SUB_ID"].ToString();
                }
                sRanges += ")";

            }
            catch (Exception ex)
            {
                rsErr = ex.Message;
                // Only an exception in the first phase reaches this return, with iErr holding the
                // GetData result or its initial -1.
                return iErr;
            }
            try
            {
                DataTable dt, dt1;
                DataTable dt2 = new DataTable();
                string sObjectName;
                int iObjectID;
                string[] sColumns = null;


                sColumns = new string[4];
                sColumns[0] = "FROM_ROUT_SUB_ID";
                sColumns[1] = "SENT_BY";
                sColumns[2] = "OBJECT_TYPE";
                sColumns[3] = "OBJECT_ID";
                // Two distinct projections, one over senders and one over recipients, are keyed by
                // routing step and object. Each person therefore gets at most one mail per step
                // and object for each role.
                dt = SelectDistinct(oDS.Tables[0].Copy(), sColumns);
                sColumns = new string[4];
                sColumns[0] = "FROM_ROUT_SUB_ID";
                sColumns[1] = "SENT_TO";
                sColumns[2] = "OBJECT_TYPE";
                sColumns[3] = "OBJECT_ID";
                dt1 = SelectDistinct(oDS.Tables[0].Copy(), sColumns);
                // Both user columns are renamed to USERS so that Merge lines them up as one
                // column.
                dt.Columns["SENT_BY"].ColumnName = "USERS";
                dt1.Columns["SENT_TO"].ColumnName = "USERS";
                // dt2 starts with no columns and takes the schema of dt on the first Merge. With
                // no primary key, Merge appends rows, so a user who is both sender and recipient
                // of the same step and object appears twice.
                dt2.Merge(dt);
                dt2.Merge(dt1);
                foreach (DataRow oDR in dt2.Rows)
                {
                    sObjectName = Get_ObjectName(oDR["OBJECT_TYPE"].ToString());
                    // OBJECT_ID goes through its text form. A non-numeric value throws, the empty
                    // catch swallows the exception, and no further mails are sent.
                    iObjectID = System.Convert.ToInt32(oDR["OBJECT_ID"].ToString());

                    sMessage2 = " This is an automated mail set for the " + sObjectName + ". \r\n";
                    // Get_ObjectDetails appends the object's details to the message passed by
                    // reference. If it returns Failed, this user is skipped and nothing is logged.
                    iErr = Get_ObjectDetails(iObjectID,oDR["OBJECT_TYPE"].ToString(), ref sMessage2,ref rsErr);
                    if (iErr == (int)Result.Failed)
                    {          
                        continue;
                    }
                    sSubject = "Workflow Alert";
                    sUsers = oDR["USERS"].ToString();
                    // This SendMail overload takes no status statement, because marking is done
                    // once after the loop.
                    iErr = SendMail(sUsers, sSubject, sMessage2, Enumerators.ExternalMailList.Workflow_AlertUnguided, ref sErr);
                    if (iErr == (int)Result.Failed)
                    {
                        sLogMessage += "Failed: " + rsErr + "\n";
                    }
                    else if (iErr == (int)Result.Success)
                    {
                        iCount += 1;
                    }
                }
                // One successful mail is enough for the UPDATE to mark every pending row whose sub
                // id is in the list, including rows whose mails failed or were skipped.
                if (iCount > 0)
                {
                    // Uses the same conditions as the first query, narrowed by sRanges to the
                    // routing steps just read.
                    lStatement[0] = "UPDATE WF_RUN_ROUTING_HISTORY SET ALERT_STATUS = 1 " +
                                 " WHERE (WF_RUN_ROUTING_HISTORY.ALERT_STATUS = 0 OR " +
                                 " WF_RUN_ROUTING_HISTORY.ALERT_STATUS IS NULL) AND " +
                                 " WF_RUN_ROUTING_HISTORY.ALERT_DATE IS NOT NULL AND " +
                                 " (GETDATE()>= WF_RUN_ROUTING_HISTORY.ALERT_DATE) AND " +
                                 " WF_RUN_ROUTING_HISTORY.GUIDED_UNGUIDED = 0 " + sRanges;

                    iErr = ExecuteSQL(lStatement, ref lReturn, ref rsErr);

                    if (iErr != (int)Result.Success)
                    {
                        sLogMessage += "Error occured: Couldn’t update status\n";
                    }
                    sLogMessage += "Mails Send : " + iCount.ToString() + "\n";
                }
            }
            catch
            {
            }
            // Errors in the second phase, including a failed status update, are only logged or
            // discarded, and the method reports Success.
            iErr = (int)Result.Success;
            return iErr;
        }

    }
}
