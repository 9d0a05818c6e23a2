// Stand-in for the Cryptography class of the maker's Shared library: AES-256 with a key derived from the
// password (Rfc2898DeriveBytes, random salt kept in the output) and an HMAC-SHA256 that detects a wrong
// password or damaged input. Strings become Base64 text; files are written to files.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Shared
{
	/// <summary>
	/// Class to do encryption & decryption.
	/// </summary>
	public class Cryptography
	{
		private const string sBuiltInKey = "VelvaTro-Shared-Stand-In-Key";

		/// <summary>
		/// Encrypts or decrypts bytes. Layout of encrypted bytes: salt(16) iv(16) cipher hmac(32).
		/// </summary>
		private static byte[] Transform(byte[] abIn, string vsPassword, bool vbEncrypt)
		{
			byte[] abSalt = new byte[16];
			byte[] abIv = new byte[16];
			byte[] abOut = null;
			byte[] abMac = null;
			int i = 0;
			int iLen = 0;

			if (vbEncrypt)
			{
				using (RandomNumberGenerator oRng = RandomNumberGenerator.Create())
				{
					oRng.GetBytes(abSalt);
					oRng.GetBytes(abIv);
				}
			}
			else
			{
				if (abIn.Length < 64)
				{
					throw new CryptographicException("Wrong password or damaged input");
				}
				Buffer.BlockCopy(abIn, 0, abSalt, 0, 16);
				Buffer.BlockCopy(abIn, 16, abIv, 0, 16);
			}
			using (Rfc2898DeriveBytes oKdf = new Rfc2898DeriveBytes(vsPassword, abSalt, 10000))
			using (Aes oAes = Aes.Create())
			using (HMACSHA256 oHmac = new HMACSHA256())
			{
				oAes.Key = oKdf.GetBytes(32);
				oAes.IV = abIv;
				oHmac.Key = oKdf.GetBytes(32);
				if (vbEncrypt)
				{
					byte[] abCipher = oAes.CreateEncryptor().TransformFinalBlock(abIn, 0, abIn.Length);
					abOut = new byte[32 + abCipher.Length + 32];
					Buffer.BlockCopy(abSalt, 0, abOut, 0, 16);
					Buffer.BlockCopy(abIv, 0, abOut, 16, 16);
					Buffer.BlockCopy(abCipher, 0, abOut, 32, abCipher.Length);
					abMac = oHmac.ComputeHash(abOut, 0, 32 + abCipher.Length);
					Buffer.BlockCopy(abMac, 0, abOut, 32 + abCipher.Length, 32);
				}
				else
				{
					iLen = abIn.Length - 32;
					abMac = oHmac.ComputeHash(abIn, 0, iLen);
					for (i = 0; i < 32; i++)
					{
						if (abMac[i] != abIn[iLen + i])
						{
							throw new CryptographicException("Wrong password or damaged input");
						}
					}
					abOut = oAes.CreateDecryptor().TransformFinalBlock(abIn, 32, iLen - 32);
				}
			}
			return abOut;
		}

		public static int Encrypt_String(string vsIn, ref string rsOut, ref string rsErr)
		{
			return Encrypt_String(vsIn, sBuiltInKey, ref rsOut, ref rsErr);
		}

		public static int Encrypt_String(string vsIn, string vsPassword, ref string rsOut, ref string rsErr)
		{
			try
			{
				rsOut = Convert.ToBase64String(Transform(Encoding.UTF8.GetBytes(vsIn), vsPassword, true));
				return 1;
			}
			catch (Exception oEx)
			{
				rsErr = oEx.Message;
				return -1;
			}
		}

		public static int Decrypt_String(string vsIn, ref string rsOut, ref string rsErr)
		{
			return Decrypt_String(vsIn, sBuiltInKey, ref rsOut, ref rsErr);
		}

		public static int Decrypt_String(string vsIn, string vsPassword, ref string rsOut, ref string rsErr)
		{
			try
			{
				rsOut = Encoding.UTF8.GetString(Transform(Convert.FromBase64String(vsIn), vsPassword, false));
				return 1;
			}
			catch (Exception oEx)
			{
				rsErr = oEx.Message;
				return -1;
			}
		}

		public static int Encrypt_File(string inName, string outName, ref string rsErr)
		{
			return Encrypt_File(inName, outName, sBuiltInKey, ref rsErr);
		}

		public static int Encrypt_File(string inName, string outName, string vsKey, ref string rsErr)
		{
			try
			{
				File.WriteAllBytes(outName, Transform(File.ReadAllBytes(inName), vsKey, true));
				return 1;
			}
			catch (Exception oEx)
			{
				rsErr = oEx.Message;
				return -1;
			}
		}

		public static int Decrypt_File(string inName, string outName, ref string rsErr)
		{
			return Decrypt_File(inName, outName, sBuiltInKey, ref rsErr);
		}

		public static int Decrypt_File(string inName, string outName, string vsKey, ref string rsErr)
		{
			try
			{
				File.WriteAllBytes(outName, Transform(File.ReadAllBytes(inName), vsKey, false));
				return 1;
			}
			catch (Exception oEx)
			{
				rsErr = oEx.Message;
				return -1;
			}
		}
	}
}
