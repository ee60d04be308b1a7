/*
 * Encrypts bytes to a Base64 string and decrypts bytes back to ASCII text using one RSA key pair
 * stored in a named CSP key container, so both methods share the same key. Either method logs a
 * failure and returns an empty string.
 */
using System; 
using System.Data;
using System.Security.Cryptography;
using System.Reflection;

namespace TimeTracker
{
	class RSAClass
	{
		private static string _keyContainerName = "011209KeyContainer";
		/// <summary>
		/// False selects PKCS#1 v1.5 padding, and encryption and decryption must agree on it.
		/// </summary>
		private static bool _doOAEPPadding = false;
	
		public static string RSAEncrypt(byte [] dataToEncrypt)
		{
			try
			{ 
				CspParameters cspParams = new CspParameters();
                cspParams.KeyContainerName = _keyContainerName;
				// Opens the named container, and creates a key pair in it if none exists yet.
				RSACryptoServiceProvider rsaAlg = new RSACryptoServiceProvider(cspParams);
				byte [] encryptedData = rsaAlg.Encrypt(dataToEncrypt, _doOAEPPadding);
				return Convert.ToBase64String(encryptedData);
				
			}
			catch (CryptographicException ce)
			{
				 Log.AddLog(MethodInfo.GetCurrentMethod().Name, ce.ToString());
				 return "";
			}
			catch (ArgumentNullException ae)
			{
				 Log.AddLog(MethodInfo.GetCurrentMethod().Name, ae.ToString());
				return "";
			}
		}
		
		
		
		public static string RSADecrypt(byte [] dataToDecrypt)
		{
			try
			{ 
				CspParameters cspParams = new CspParameters();
                cspParams.KeyContainerName = _keyContainerName;
				RSACryptoServiceProvider rsaAlg = new RSACryptoServiceProvider(cspParams);
			    byte [] decryptedData = rsaAlg.Decrypt(dataToDecrypt, _doOAEPPadding);
				// The bytes are read as ASCII, so only ASCII plaintext comes back unchanged.
				return System.Text.Encoding.ASCII.GetString(decryptedData);
				
			}
			catch (CryptographicException ce)
			{
				 Log.AddLog(MethodInfo.GetCurrentMethod().Name, ce.ToString());
				 return "";
			}
			catch (ArgumentNullException ae)
			{
				 Log.AddLog(MethodInfo.GetCurrentMethod().Name, ae.ToString());
				return "";
			}
		}
		
	}
}
