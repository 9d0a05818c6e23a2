using System;
using System.Security.Cryptography;

namespace VelvaTro
{
	/// <summary>
	/// Class to do encryption & decryption.
	/// </summary>
	public class Cryptography
	{
		public Cryptography()
		{
		}
		private static byte[] GenerateByteKey(string vsIn)
		{
			int i = 0;
			int iLength = 0;

			byte[] abKey= new byte [16];
			
			//Compute the length of the incoming string.
			//Here we asume that it is a 16 byte long string.
			iLength = vsIn.Length;
			if (iLength > 16)
			{
				iLength=16;
			}
			for (i=0; i<iLength;i++)
			{
				try
				{
					abKey [i] = Convert.ToByte(vsIn[i]);
				}
				catch{}
				
			}
			return abKey;
		}

		/// <summary>
        /// Method <c>Encrypt_String</c> encrypts incoming string with an internal standard key
		/// </summary>
		/// <param name="vsIn">String to be encrypted</param>
		/// <param name="rsOut">Encrypted string</param>
		/// <param name="rsErr">Error Message</param>
		/// <returns>1 for Success, negative values for failure</returns>
		public static int Encrypt_String(string vsIn,ref string  rsOut,ref string  rsErr)
		{
			int iRetVal = (int) Returncodes.FAILURE;

			try
			{   
                // Any result from the shared routine that is zero or less becomes FAILURE and
                // anything positive becomes SUCCESS; an exception leaves FAILURE with its message
                // in rsErr.
                iRetVal = Shared.Cryptography.Encrypt_String(vsIn, ref rsOut, ref rsErr);
				if ( iRetVal <= 0)
				{
					iRetVal = (int) Returncodes.FAILURE;
				}
				else
				{
					iRetVal = (int) Returncodes.SUCCESS;
				}
			}
			catch (Exception oEx)
			{
				rsErr = oEx.Message;
				
			}
			return iRetVal;
		}

		/// <summary>
        /// Method <c>Encrypt_String</c> encrypts incoming string with a given key
		/// </summary>
		/// <param name="vsIn">String to be encrypted</param>
		/// <param name="vsPassword">Key to be used for encryption</param>
		/// <param name="rsOut">Encrypted string</param>
		/// <param name="rsErr">Error Message</param>
		/// <returns>Returns 1 for success and -1 for failure</returns>
		public static int Encrypt_String(string vsIn,string vsPassword,ref string  rsOut,ref string  rsErr)
		{
			int iRetVal = (int) Returncodes.FAILURE;
			

			try
			{   
                iRetVal = Shared.Cryptography.Encrypt_String(vsIn, vsPassword, ref rsOut, ref rsErr);
				if ( iRetVal <= 0)
				{
					iRetVal = (int) Returncodes.FAILURE;
				}
				else
				{
					iRetVal = (int) Returncodes.SUCCESS;
				}
			}
			catch (Exception oEx)
			{
				rsErr = oEx.Message;
			}
			return iRetVal;
		}

        public static int Encrypt_File(string inName,string outName,ref string  rsErr)
        {
            int iRetVal = (int)Returncodes.FAILURE;

        
            try
            {
                // Uses the same mapping as the string overloads: zero or less is FAILURE, positive
                // is SUCCESS.
                iRetVal = Shared.Cryptography.Encrypt_File(inName, outName,ref rsErr);
                if (iRetVal <= 0)
                {
                    iRetVal = (int)Returncodes.FAILURE;
                }
                else
                {
                    iRetVal = (int)Returncodes.SUCCESS;
                }
            }
            catch (Exception oEx)
            {
                rsErr = oEx.Message;
            }
            return iRetVal;
        }



        public static int Encrypt_File(string inName, string outName, string vsKey, ref string  rsErr)
        {
            int iRetVal = (int)Returncodes.FAILURE;


            try
            {
                iRetVal = Shared.Cryptography.Encrypt_File(inName, outName,vsKey,ref rsErr);
                if (iRetVal <= 0)
                {
                    iRetVal = (int)Returncodes.FAILURE;
                }
                else
                {
                    iRetVal = (int)Returncodes.SUCCESS;
                }
            }
            catch (Exception oEx)
            {
                rsErr = oEx.Message;
            }
            return iRetVal;
        }

		public static int Decrypt_String(string vsIn,ref string  rsOut,ref string  rsErr)
		{
			int iRetVal = (int) Returncodes.FAILURE;

			try
			{   
                iRetVal = Shared.Cryptography.Decrypt_String(vsIn, ref rsOut, ref rsErr);
                // This runs before the return code is checked, so rsOut must not be null even on
                // failure; otherwise the exception is caught and FAILURE is returned. Every NUL
                // character is removed, including any inside the text.
                rsOut = rsOut.Replace("\0", "");
				if ( iRetVal <= 0)
				{
					iRetVal = (int) Returncodes.FAILURE;
				}
				else
				{
					iRetVal = (int) Returncodes.SUCCESS;
				}
			}
			catch (Exception oEx)
			{
				rsErr = oEx.Message;
			}
			return iRetVal;
		}

        /// <summary>
		/// Method <c>Decrypt_String</c> decryts incoming string with a given key and returns string
		/// </summary>
		/// <param name="vsIn">string to be decrypted</param>
		/// <param name="vsPassword">Key to be used for decryption</param>
		/// <param name="rsOut">Decrypted string</param>
		/// <param name="rsErr">Error Message</param>
		/// <returns>Returns 1 for success and -1 for failure</returns>
		public static int Decrypt_String(string vsIn,string vsPassword,ref string  rsOut,ref string  rsErr)
		{
			int iRetVal = (int) Returncodes.FAILURE;
			

			try
			{   
                iRetVal = Shared.Cryptography.Decrypt_String(vsIn, vsPassword, ref rsOut, ref rsErr);
                // As in the overload above, NUL characters are removed and a null rsOut ends in
                // FAILURE through the catch.
                rsOut = rsOut.Replace("\0", "");
				if ( iRetVal <= 0)
				{
					iRetVal = (int) Returncodes.FAILURE;
				}
				else
				{
					iRetVal = (int) Returncodes.SUCCESS;
				}
			}
			catch (Exception oEx)
			{
				rsErr = oEx.Message;
			}
			return iRetVal;
		}

        public static int Decrypt_File(string inName, string outName, ref string  rsErr)
        {
            int iRetVal = (int)Returncodes.FAILURE;
        	

            try
            {
                iRetVal = Shared.Cryptography.Decrypt_File(inName, outName,ref rsErr);
                if (iRetVal <= 0)
                {
                    iRetVal = (int)Returncodes.FAILURE;
                }
                else
                {
                    iRetVal = (int)Returncodes.SUCCESS;
                }
            }
            catch (Exception oEx)
            {
                rsErr = oEx.Message;
            }
            return iRetVal;
        }



        public static int Decrypt_File(string inName, string outName, string vsKey, ref string  rsErr)
        {
            int iRetVal = (int)Returncodes.FAILURE;
       

            try
            {
                iRetVal = Shared.Cryptography.Decrypt_File(inName, outName, vsKey, ref rsErr);
                if (iRetVal <= 0)
                {
                    iRetVal = (int)Returncodes.FAILURE;
                }
                else
                {
                    iRetVal = (int)Returncodes.SUCCESS;
                }
            }
            catch (Exception oEx)
            {
                rsErr = oEx.Message;
            }
            return iRetVal;
        }

	}
}
