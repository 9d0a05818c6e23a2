/*
 * Reads a license file as XML into a DataSet and fills a LicenseData from its first table, where
 * each row pairs a Key_Field number with an encrypted Value_Field. GetLicenseData decrypts each
 * value, converts it to its field type, and reports any failure as -1 with the exception message
 * in ErrorOnFailure.
 */
using System;
using System.Data;
using System.IO;
using System.Xml;

namespace VelvaTro
{
    public class LicenseInterpreter
    {
        public static int GetLicenseData(ref Enumerators.LicenseData structLicenseData, string LicenseFileName, ref string ErrorOnFailure)
        {
            try
            {
                // A null name throws from ToString and a blank one from this check; both, like
                // every later error, are caught below and become -1.
                if (LicenseFileName.ToString().Trim().Equals(string.Empty)) throw new Exception("Please give a license file name");
                if (!File.Exists(LicenseFileName)) throw new Exception("Given license file doesnot exists");

                DataSet dsLicense = new DataSet();
                // DTDs are prohibited and no resolver is set, so a file with a DOCTYPE fails to
                // load.
                XmlReaderSettings readerSettings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
                using (XmlReader licenseReader = XmlReader.Create(LicenseFileName, readerSettings))
                    dsLicense.ReadXml(licenseReader);
                DataTable dtLicense = dsLicense.Tables[0];

                // Fields are assigned one by one, so if a later key is missing or fails to
                // decrypt, the ref struct keeps the values already written.
                structLicenseData.eLicenseMode = (Enumerators.LicenseMode)Convert.ToInt32(GetLicenseValue(dtLicense, Enumerators.LicenseDataKeys.LicenseMode, true));
                structLicenseData.MACID = GetLicenseValue(dtLicense, Enumerators.LicenseDataKeys.MACID, true);
                structLicenseData.MaxNumberOfSatelliteServers =
                    Convert.ToInt32(GetLicenseValue(dtLicense, Enumerators.LicenseDataKeys.MaxNumberOfSatelliteServers, true));
                structLicenseData.NumberOfLicenses = Convert.ToInt32(GetLicenseValue(dtLicense, Enumerators.LicenseDataKeys.NumberOfLicenses, true));
                structLicenseData.SatelliteMACID = GetLicenseValue(dtLicense, Enumerators.LicenseDataKeys.SatelliteMACID, true);
                structLicenseData.eServerType = (Enumerators.ServerType)Convert.ToInt32(GetLicenseValue(dtLicense, Enumerators.LicenseDataKeys.ServerType, true));
                structLicenseData.CreatedOn = Convert.ToDateTime(GetLicenseValue(dtLicense, Enumerators.LicenseDataKeys.CreatedOn, true));

                return 1;
            }
            catch (Exception ex)
            {
                ErrorOnFailure = ex.Message;
                return -1;
            }
        }

        private static string GetLicenseValue(DataTable oDt, Enumerators.LicenseDataKeys eLicenseKey, bool Decrypt)
        {
            // For LicenseMode the filter is "Key_Field = 3"; [0] throws when no row matches and
            // takes the first when several do.
            string sLicense = oDt.Select("Key_Field = " + (int)eLicenseKey)[0]["Value_Field"].ToString();
            if (Decrypt)
            {
                string sReturn_FailureCause = string.Empty;
                string sReturn_Data = string.Empty;
                string sKey = "LICENSE_DECRYPTION_KEY";

                // Decrypt_String signals success by returning 1; anything else throws its failure
                // cause for GetLicenseData to report.
                if (Cryptography.Decrypt_String(sLicense, sKey, ref sReturn_Data, ref sReturn_FailureCause) == 1)
                    return sReturn_Data;
                throw new Exception(sReturn_FailureCause);
            }
            else
                return sLicense;
        }
    }
}
