using System;
using System.Security.Cryptography;
using System.IO;
using System.Data;

namespace VelvaTro
{
	/// <summary>
	/// Summary description for CTools.
	/// </summary>
	public class CTools
	{
		public CTools()
		{
		}

		/// <summary>
		/// Method <c>WriteConfigData</c> Writes Configfile data
		/// </summary>
		/// <param name="vsApp">Application Name</param>
		/// <param name="vsKey">Key Name</param>
		/// <param name="vsValue">Key Vaue</param>
		/// <param name="vsFile">File path</param>
		/// <param name="rsErr">Out Error Message</param>
		/// <returns>1 for Success 0 for Failure</returns>
		public static int WriteConfigData(string vsApp,string vsKey,
			string vsValue,string vsFile,ref string rsErr)
		{
			int iRetVal = 0;
			// The key values must follow the primary key order (APP_NAME, KEY_NAME), and the new
			// row values must follow column order (APP_NAME, KEY_NAME, KEY_VALUE).
			string[] sKeys = new string [] {vsApp,vsKey};
			string[] sCols = new string [] {vsApp,vsKey,vsValue};
			DataRow oRow;
			DataSet oDs = null;
			
			if ((vsApp.Trim()== "")||(vsKey.Trim()== ""))
			{
				rsErr = "Invalid Application name or key name.";
			}
			else if (OpenConfigFile(vsFile,ref oDs,ref rsErr) !=1)
			{
				rsErr = "Failed to open Configuration file. ERROR : "+rsErr;
			}
			else
			{
				try
				{
					if (oDs.Tables[0].Rows.Count >0)
					{
						// Find needs the two-column primary key, which the schema stored in the
						// file or OpenConfigFile supplies; without it Find throws and the catch
						// reports it.
						oRow = oDs.Tables[0].Rows.Find(sKeys);
						if (oRow == null)
						{
							oRow = oDs.Tables[0].Rows.Add(sCols);
						}
						else
						{
							// Overwrites only the value, so writing an existing app/key pair never
							// adds a duplicate row.
							oRow["KEY_VALUE"] = vsValue;
						}

					}
					else
					{
						oRow = oDs.Tables[0].Rows.Add(sCols);
					}
					

					// The schema is written with the data so the next ReadXml with ReadSchema
					// restores the primary key that Find depends on.
					oDs.WriteXml(vsFile,XmlWriteMode.WriteSchema);
					iRetVal = 1;
				}
				catch (Exception oEx)
				{
					rsErr = "Generic Failure. ERROR : "+oEx.Message;
				}
			}
		
			return iRetVal;


		}
		
		/// <summary>
		/// Method <c>ReadConfigData</c> reads configfile data
		/// </summary>
		/// <param name="vsApp">Application Name</param>
		/// <param name="vsKey">Key Name</param>
		/// <param name="rsValue">Key Value</param>
		/// <param name="vsFile">File Path</param>
		/// <param name="rsErr">Out Error Message</param>
		/// <returns>1 if success 0 for failure</returns>
		public static int ReadConfigData(	string vsApp,string vsKey, ref string rsValue,
			string vsFile,ref string rsErr)
		{
			int iRetVal = 0;
			string[] sKeys = new string [] {vsApp,vsKey};
			DataRow oRow;
			DataSet oDs= new DataSet();

			if ((vsApp.Trim()== "")||(vsKey.Trim()== ""))
			{
				rsErr = "Invalid Application name or key name.";
			}
			else if (File.Exists(vsFile))
			{
				try
				{
					oDs.ReadXml(vsFile,XmlReadMode.ReadSchema);  
					// A file without tables makes Tables[0] throw; the catch turns that into a 0
					// return with the exception message.
					if (oDs.Tables[0].TableName!="CONFIG_DATA")
						rsErr = "Invalid configuration file format.";
					else if (oDs.Tables["CONFIG_DATA"].Rows.Count ==0)
						rsErr = "Configuration file is empty";
					else
					{
						oRow = oDs.Tables["CONFIG_DATA"].Rows.Find(sKeys);
						if (oRow == null)
						{
							rsErr = "The Key "+vsKey+" Does not exist";
							iRetVal = -1;
						}
						else
						{
							if (oRow["KEY_VALUE"] == null)
								rsValue= "";
							else
								rsValue= oRow["KEY_VALUE"].ToString();

							iRetVal = 1;
						}

					}


				}
				catch (Exception oEx)
				{
					rsErr = oEx.Message;
				}
				

			}
			else
				rsErr = "Configuration file "+vsFile+" Does not exist";

			return iRetVal;


		}

		/// <summary>
		/// Method <c>EraseConfigKey</c> erases a configuration key
		/// </summary>
		/// <param name="vsApp">Application Name</param>
		/// <param name="vsKey">Key Name</param>
		/// <param name="vsFile">Config FIle</param>
		/// <param name="rsErr">Error Message</param>
		/// <returns>1 for success -1 for failure</returns>
		public static int EraseConfigKey(	string vsApp,string vsKey, string vsFile,ref string rsErr)
		{
			int iRetVal = 0;
			string[] sKeys = new string [] {vsApp,vsKey};
			DataRow oRow;
			DataSet oDs= new DataSet();

			if ((vsApp.Trim()== "")||(vsKey.Trim()== ""))
			{
				rsErr = "Invalid Application name or key name.";
			}
			else if (File.Exists(vsFile))
			{
				try
				{
					oDs.ReadXml(vsFile,XmlReadMode.ReadSchema);  
					if (oDs.Tables[0].TableName!="CONFIG_DATA")
						rsErr = "Invalid configuration file format.";
					else if (oDs.Tables["CONFIG_DATA"].Rows.Count ==0)
						rsErr = "Configuration file is empty";
					else
					{
						oRow = oDs.Tables["CONFIG_DATA"].Rows.Find(sKeys);
						if (oRow == null)
						{
							rsErr = "The Key "+vsKey+" Does not exist";
							iRetVal = -1;
						}
						else
						{
							// Delete only marks the row; WriteXml then omits it, so the key
							// disappears from the file.
							oRow.Delete();
							oDs.WriteXml(vsFile,XmlWriteMode.WriteSchema);
							iRetVal = 1;
						}

					}


				}
				catch (Exception oEx)
				{
					rsErr = oEx.Message;
				}
				

			}
			else
				rsErr = "Configuration file "+vsFile+" Does not exist";

			return iRetVal;


		}


		/// <summary>
		/// Method  <c>EncryptString</c> encrypts string
		/// </summary>
		/// <param name="vsIn">String to Encrypt</param>
		/// <returns>Encrypted String</returns>
		public static string EncryptString(string vsIn)
		{  
			// This is the real key used to do encryption & decryption
			string sKey = "KEY_PLACEHOLDER_REPLACE_WITH_REAL_KEY";  
			String sOut="";
			// Empty or whitespace-only input returns an empty string rather than just a seed
			// digit.
			if (vsIn.Trim()!="")
			{
                // The seed is the last digit of the current second, 0-9; for example second 37
                // gives "37", then "7", then 7. The key must therefore be at least 10 characters
                // long.
                int iIndex = Convert.ToInt32(DateTime.Now.Second.ToString("00").Substring(1,1));
				int iIndex2=iIndex;
				int i;
				int Ln=sKey.Length;
				char[] CIn;
				char[] CIKey;

				CIn=vsIn.ToCharArray();
				CIKey =sKey.ToCharArray();
				// The seed is written as the first output character so DecryptString can start at
				// the same key position.
				sOut=iIndex.ToString().Trim();
				for(i=0;i<CIn.Length;i++)
				{
					char CTmp;
					// The key position only advances when a character is shifted; sums of 254 or
					// more are copied through unchanged.
					if((CIn[i]+CIKey[iIndex2])<254) 
						CTmp=Convert.ToChar(CIn[i]+CIKey[iIndex2++]);
					else
						CTmp =CIn[i];

					// The key wraps around, so inputs longer than the key reuse it from the start.
					if (iIndex2>=Ln)
						iIndex2=0;
					sOut+=CTmp.ToString();
				}
			}

			return sOut;
		}

		/// <summary>
		/// Method <c>DecryptString</c> decrypts a given encrypted string 
		/// </summary>
		/// <param name="vsIn">Encrypted string</param>
		/// <returns>Decrypted string</returns>
		public static string DecryptString(string vsIn)
		{
			int iIndex,iIndex2,i;
			string sKey = "KEY_PLACEHOLDER_REPLACE_WITH_REAL_KEY";
			string sOut="";
			if (vsIn.Trim()!="")
			{
				int Ln=sKey.Length;
				char[] CIn;
				char[] CIKey;

				CIn=vsIn.ToCharArray();
				
				// Subtracting 48 turns an ASCII digit into 0-9; any other first character yields
				// an empty result.
				iIndex=CIn[0]-48;
				if ((iIndex>=0) &&(iIndex<=9))
				{
					iIndex2=iIndex;
					CIKey =sKey.ToCharArray();
					// Starts at 1 because position 0 holds the seed digit, not data.
					for(i=1;i<CIn.Length;i++)
					{
						char CTmp;
						CTmp=Convert.ToChar(CIn[i]-CIKey[iIndex2++]);
						if (iIndex2>=Ln)
							iIndex2=0;
						sOut+=CTmp.ToString();
					}
				}
			}
			return sOut;
		}


		/// <summary>
        /// Method <c>CompileSQL</c> Encodes strings
		/// </summary>
		/// <param name="vsInput">Input String</param>
		/// <returns></returns>
		public static string CompileSQL(string vsInput)
		{
			// Escaping comes before trimming. For example "O'Neil|x " becomes "O''Neil||x".
			return vsInput.Replace("|","||").Replace("'","''").Trim();
		}

		/// <summary>
        /// Method <c>OpenConfigFile</c> Opens a configuration file
		/// </summary>
		/// <param name="vsFile">Config File</param>
		/// <param name="roDS">OutDataset</param>
		/// <param name="rsErr">Error Message</param>
		/// <returns>1 for success 0 for failure</returns>
		private static int OpenConfigFile(string vsFile,ref DataSet roDS,ref string rsErr)
		{
			int iRetVal = 0;
			DataColumn[] oKey = new DataColumn [2];

			rsErr="";
			//Check for file
			if (File.Exists(vsFile))
			{
				try
				{
					roDS = null;
					roDS =new DataSet();
					roDS.ReadXml(vsFile,XmlReadMode.ReadSchema);   
					
					iRetVal = 1;
				}
				catch (Exception oEx)
				{
					rsErr = oEx.Message;
				}
				
			}
			else //Create the file with empty table in dataset
			{
				// The table built here exists only in memory until a caller writes it out.
				try
				{
					roDS = null;
					roDS =new DataSet();
					DataColumn[] colArray = new DataColumn [3];
                    colArray[0] = new DataColumn();
                    colArray[1] = new DataColumn();
                    colArray[2] = new DataColumn();

					roDS.Tables.Add("CONFIG_DATA");
					
					colArray[0].ColumnName = "APP_NAME";
					colArray[0].DataType = System.Type.GetType("System.String");
					colArray[0].AllowDBNull = false;
					colArray[0].Caption = "APP_NAME";
					colArray[0].DefaultValue = "";
					roDS.Tables[0].Columns.Add(colArray[0]);
					
					colArray[1].ColumnName = "KEY_NAME";
					colArray[1].DataType = System.Type.GetType("System.String");
					colArray[1].AllowDBNull = false;
					colArray[1].Caption = "KEY_NAME";
					colArray[1].DefaultValue = "";
					roDS.Tables[0].Columns.Add(colArray[1]);
					
					colArray[2].ColumnName = "KEY_VALUE";
					colArray[2].DataType = System.Type.GetType("System.String");
					colArray[2].AllowDBNull = false;
					colArray[2].Caption = "KEY_VALUE";
					colArray[2].DefaultValue = "";
					roDS.Tables[0].Columns.Add(colArray[2]);

					oKey[0] = roDS.Tables["CONFIG_DATA"].Columns["APP_NAME"];
					oKey[1]= roDS.Tables["CONFIG_DATA"].Columns["KEY_NAME"];
					// The composite key lets Rows.Find look rows up by app and key, and makes a
					// second row with the same pair raise a constraint exception.
					roDS.Tables["CONFIG_DATA"].PrimaryKey = oKey;
					
					iRetVal = 1;
				}
				catch (Exception oEx)
				{
					rsErr = oEx.Message;
				}

			}
            return iRetVal;

		}

	}

	
}
