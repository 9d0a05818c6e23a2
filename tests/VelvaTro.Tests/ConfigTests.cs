/*
 * Checks the services the application uses for its settings. CTools writes, reads and erases keys
 * in named sections of an XML config file. Cryptography encrypts and decrypts strings, with or
 * without a password. LicenseInterpreter reads a licence file. Failure cases only assert that 1 is
 * not returned, except the wrong password, which must give exactly -1. Each temporary file has a
 * GUID in its name and is deleted in a finally block, so repeated or parallel runs never share a
 * file.
 */
using System;
using System.IO;
using VelvaTro;
using Xunit;

namespace VelvaTro.Tests
{
    /// <summary>
    /// The service's configuration files are read and written with CTools, and their secret
    /// values go through Cryptography.
    /// </summary>
    public class ConfigTests
    {
        [Fact]
        public void ConfigValueRoundTripsAndIsErased()
        {
            // The "N" format gives 32 hex digits without hyphens, so the file does not exist yet
            // and the first write has to create it.
            string sFile = Path.Combine(Path.GetTempPath(), "cfg" + Guid.NewGuid().ToString("N") + ".xml");
            string sValue = "";
            string sErr = "";
            try
            {
                Assert.Equal(1, CTools.WriteConfigData("SERVER", "SERVER_URL", "http://127.0.0.1/", sFile, ref sErr));
                // A second key in the same section lets the last read show that erasing one key
                // leaves its neighbour in place.
                Assert.Equal(1, CTools.WriteConfigData("SERVER", "PROXY_URL", "p", sFile, ref sErr));
                Assert.Equal(1, CTools.ReadConfigData("SERVER", "SERVER_URL", ref sValue, sFile, ref sErr));
                Assert.Equal("http://127.0.0.1/", sValue);
                Assert.Equal(1, CTools.EraseConfigKey("SERVER", "SERVER_URL", sFile, ref sErr));
                // Once erased, the key must no longer be readable, and the error text must name
                // it.
                Assert.NotEqual(1, CTools.ReadConfigData("SERVER", "SERVER_URL", ref sValue, sFile, ref sErr));
                Assert.Contains("SERVER_URL", sErr);
                Assert.Equal(1, CTools.ReadConfigData("SERVER", "PROXY_URL", ref sValue, sFile, ref sErr));
            }
            finally
            { File.Delete(sFile);
            }
        }

        [Fact]
        public void ConfigRefusesBlankNamesAndMissingFile()
        {
            string sValue = "";
            string sErr = "";
            string sMissing = Path.Combine(Path.GetTempPath(), "missing" + Guid.NewGuid().ToString("N") + ".xml");
            // A blank section name must be refused before anything reaches the disk, so the file
            // is still absent afterwards.
            Assert.NotEqual(1, CTools.WriteConfigData(" ", "KEY", "v", sMissing, ref sErr));
            Assert.False(File.Exists(sMissing));
            Assert.NotEqual(1, CTools.ReadConfigData("SERVER", "", ref sValue, sMissing, ref sErr));
            // The names are valid but the file does not exist, so reading must fail too.
            Assert.NotEqual(1, CTools.ReadConfigData("SERVER", "KEY", ref sValue, sMissing, ref sErr));
        }

        [Fact]
        public void StringsRoundTripWithAndWithoutPassword()
        {
            string sCipher = "";
            string sPlain = "";
            string sErr = "";
            Assert.Equal(1, Cryptography.Encrypt_String("http://127.0.0.1:8085/WelleRaService.asmx", ref sCipher, ref sErr));
            Assert.NotEqual("http://127.0.0.1:8085/WelleRaService.asmx", sCipher);
            Assert.Equal(1, Cryptography.Decrypt_String(sCipher, ref sPlain, ref sErr));
            Assert.Equal("http://127.0.0.1:8085/WelleRaService.asmx", sPlain);

            Assert.Equal(1, Cryptography.Encrypt_String("secret", "pass1", ref sCipher, ref sErr));
            Assert.Equal(1, Cryptography.Decrypt_String(sCipher, "pass1", ref sPlain, ref sErr));
            Assert.Equal("secret", sPlain);
            // The error is cleared so that the next check proves the failed decrypt wrote its own
            // message instead of keeping an earlier one.
            sErr = "";
            Assert.Equal(-1, Cryptography.Decrypt_String(sCipher, "pass2", ref sPlain, ref sErr));
            Assert.NotEqual("", sErr);
        }

        [Fact]
        public void LicenseIsRefusedWhenMissingOrNotDecrypting()
        {
            Enumerators.LicenseData oLicense = new Enumerators.LicenseData();
            string sErr = "";
            string sFile = Path.Combine(Path.GetTempPath(), "lic" + Guid.NewGuid().ToString("N") + ".LIC");
            // The file has not been written yet, so this call covers the missing-licence case.
            Assert.NotEqual(1, LicenseInterpreter.GetLicenseData(ref oLicense, sFile, ref sErr));
            try
            {
                // The value in row 3 is plain text, so reading has to fail and leave a message.
                File.WriteAllText(sFile, LICENSE_TEXT);
                sErr = "";
                Assert.NotEqual(1, LicenseInterpreter.GetLicenseData(ref oLicense, sFile, ref sErr));
                Assert.NotEqual("", sErr);
            }
            finally
            { File.Delete(sFile);
            }
        }

        /// <summary>
        /// A licence file whose LicenseMode row (key 3) holds a value that is not encrypted.
        /// </summary>
        private const string LICENSE_TEXT = "<LICENSE><DATA><Key_Field>3</Key_Field><Value_Field>not encrypted</Value_Field></DATA></LICENSE>";
    }
}
