using System;
using System.Collections;
using System.Text;

namespace Credentialhandler
{
	
	/// <summary>
	/// Encrypts passwords with a one way encryption algorithm specifically used for passwords.
	/// Passwords are encrypted using PBKDF2 (HMAC-SHA1) with many iterations
	/// </summary>
	public class CredentialHandler
	{
		private static byte[] m_Key = new byte[8]; 
		private static byte[] m_IV = new byte[8];
		private const int iHashIterations = 100000;
		
		public string UserName = null;
		public string Password = null;
		public string ExistingSaltValue = null;
		public string SaltValue = null;

		/// <summary>
		/// Success/Error code
		/// </summary>
		public enum StatusCodes
		{
			OK,
			ERROR
		}
		/// <summary>
		/// ThreadStatic initializers run on one thread only, so on other threads StatusMessage
		/// starts as null.
		/// </summary>
		[ThreadStatic]
		public static StatusCodes StatusCode = StatusCodes.OK;
		[ThreadStatic]
		public static string StatusMessage = string.Empty;

		public CredentialHandler()
		{
		}

		public CredentialHandler(string pUserName, string pPassword)
		{
			UserName = pUserName;
			Password = pPassword;
		}

		~CredentialHandler()
		{
		}

		/// <summary>
		/// Encrypt the given string using PBKDF2 (HMAC-SHA1) with iHashIterations iterations.
		/// </summary>
		
		public  string EncryptPassword()
		{
			
			// ASCIIEncoding turns every non-ASCII character into '?'.
			System.Text.ASCIIEncoding enc = new System.Text.ASCIIEncoding();
			byte[] tmpSource;
			byte[] tmpHash;
			
			try
			{	
				//Validating the password
				if (ValidatePassword(this.Password))
				{
					StatusCode = StatusCodes.ERROR;
					StatusMessage = "Error: Password should be more than or equal to 8 charecters length";
					return string.Empty;
				}
				
				//convert the string to Password to a byte array and compute the hash.
				byte[] tmpUserNameSource = enc.GetBytes(this.UserName.Trim().ToUpper());
				byte[] tmpPassSource = enc.GetBytes(this.Password.Trim());

				//Generate salting key
				byte[] tmpSaltSource = GenerateSaltArray();
				
				//Combine unsalted password and salt
				//Encript the new string
				tmpSource = new Byte[tmpUserNameSource.Length + tmpPassSource.Length + tmpSaltSource.Length];
				tmpUserNameSource.CopyTo(tmpSource,0);				
				tmpPassSource.CopyTo(tmpSource, tmpUserNameSource.Length);
				tmpSaltSource.CopyTo(tmpSource, tmpUserNameSource.Length + tmpPassSource.Length);

				// 20 bytes gives a 42-character result including "0x".
				tmpHash = new System.Security.Cryptography.Rfc2898DeriveBytes(tmpSource, tmpSaltSource, iHashIterations).GetBytes(20);
				StringBuilder sOutput = new StringBuilder(2 * tmpHash.Length);
				sOutput.Append("0x");
				
				//build the encrypted string
				System.Globalization.CultureInfo cult = new System.Globalization.CultureInfo("es-ES", true);
				for (int i=0; i < tmpHash.Length; i++)
					sOutput.AppendFormat(cult, "{0:X2}", tmpHash[i]);
				
				return sOutput.ToString();
			
			}
			catch (Exception ex)
			{
				StatusCode = StatusCodes.ERROR;
				StatusMessage = "Error:" + ex.Message;
				return string.Empty;
			}
		}

		/// <summary>
		/// Generate Salt
		/// </summary>
		private byte[] GenerateSaltArray()
		{
			int iSaltLengthInBytes=8;
			byte[] Salt = new byte[1];

			try
			{
				//Salt length is 8 bytes or 64 bits
				int i;
				byte[] data = new byte[iSaltLengthInBytes];
				System.Security.Cryptography.RNGCryptoServiceProvider randomNumGenerator = new System.Security.Cryptography.RNGCryptoServiceProvider();
				randomNumGenerator.GetBytes(data); 

				//Encript the password with salt
				System.Text.ASCIIEncoding enc = new System.Text.ASCIIEncoding();
				// The trimmed password has at least 8 characters here because EncryptPassword
				// checks ValidatePassword before calling this.
				string newPass = this.Password.Trim().Substring(0, 8);
				byte[] tmpSource  = enc.GetBytes(newPass);
				BitArray tmpBitSource_Pass = new BitArray(tmpSource);
				
				BitArray tmpBitSource_Salt = new BitArray(data);
				tmpBitSource_Salt.Xor(tmpBitSource_Pass);
				
				byte[] tmpByteSource_Salt = new byte[iSaltLengthInBytes];
				tmpBitSource_Salt.CopyTo(tmpByteSource_Salt, 0);

				StringBuilder sOutput = new StringBuilder(2 * data.Length);
				//build the encrypted string
				System.Globalization.CultureInfo cult = new System.Globalization.CultureInfo("es-ES", true);
				for (i=0; i <= tmpByteSource_Salt.Length-1; i++)
					sOutput.AppendFormat(cult, "{0:X2}", tmpByteSource_Salt[i]);
				// SaltValue holds 16 hex characters of the salt XORed with the password's first 8
				// bytes, while the raw salt is returned. VerifyPassword expects this SaltValue as
				// pExistingSaltValue.
				this.SaltValue = sOutput.ToString();
				StatusCode = StatusCodes.OK;
				StatusMessage = string.Empty;
				return data; 
			}
			catch(Exception ex)
			{
				StatusCode = StatusCodes.ERROR;
				StatusMessage = "Error:" + ex.Message;
				// This one-byte array is shorter than the 8 bytes Rfc2898DeriveBytes accepts, so
				// the hashing in EncryptPassword throws and its catch reports the error.
				return Salt; 
			}
		}
		/// <summary>
		/// Verify the password
		/// </summary>
		public bool VerifyPassword(string pEncriptedPassword, string pExistingSaltValue)
		{
			int iSaltLengthInBytes=8;
			System.Text.ASCIIEncoding enc = new System.Text.ASCIIEncoding();
			this.ExistingSaltValue = pExistingSaltValue;
			int i,j;
			byte[] tmpByteExistingSaltSource = new byte[iSaltLengthInBytes];
			byte[] tmpByteExistingSaltSource_Pass = new byte[iSaltLengthInBytes];
			j= 1;
			try
			{
				for (i = 0; i < iSaltLengthInBytes; i++)
				{
					// j starts at 1, so this reads hex pairs 0-1, 2-3 and so on; for example
					// "0A1B..." gives 0x0A, 0x1B. A value shorter than 16 characters throws and
					// returns false.
					tmpByteExistingSaltSource[i] = System.Convert.ToByte(int.Parse(this.ExistingSaltValue.Substring(j - 1, 2), System.Globalization.NumberStyles.HexNumber));
					j = j + 2;
				}
				string newPass;

				if (this.Password.Length >= 8) 
				{
					newPass = this.Password.Trim().Substring(0, 8);
				}
				else
				{
					newPass = 	this.Password.Trim().Substring(0, this.Password.Length);
				}

				string userName = this.UserName.Trim();
				string pass = this.Password.Trim();
				//Encript the password with salt
				//First get the saltvalue from database and convert that from byte string to the byte array
				
				byte[] tmpUserNameSource = enc.GetBytes(userName.ToUpper());

				byte[] tmpSource = enc.GetBytes(newPass);
				BitArray tmpBitSource_Pass = new BitArray(tmpSource);
				
				BitArray tmpBitSource_Salt = new BitArray(tmpByteExistingSaltSource);
				// XOR is its own inverse, so applying the same first 8 password bytes to the
				// stored salt restores the random bytes that EncryptPassword used. A password
				// shorter than 8 bytes gives BitArrays of unequal length, so Xor throws and the
				// catch returns false.
				tmpBitSource_Salt.Xor(tmpBitSource_Pass);
				tmpByteExistingSaltSource_Pass = new byte[iSaltLengthInBytes];
				tmpBitSource_Salt.CopyTo(tmpByteExistingSaltSource_Pass, 0);

				tmpSource = enc.GetBytes(pass);
				byte [] tmpUserPassSalt = new byte[tmpUserNameSource.Length + tmpSource.Length + tmpByteExistingSaltSource_Pass.Length];

				tmpUserNameSource.CopyTo(tmpUserPassSalt,0);
				tmpSource.CopyTo(tmpUserPassSalt, tmpUserNameSource.Length);
				// This must follow the same order as EncryptPassword (upper-cased name, trimmed
				// password, salt) or the hashes never match.
				tmpByteExistingSaltSource_Pass.CopyTo(tmpUserPassSalt, tmpUserNameSource.Length + tmpSource.Length);


				System.Security.Cryptography.SHA1 sha1 = System.Security.Cryptography.SHA1.Create();
				byte[] tmpHash = new System.Security.Cryptography.Rfc2898DeriveBytes(tmpUserPassSalt, tmpByteExistingSaltSource_Pass, iHashIterations).GetBytes(20);
				StringBuilder sOutput = new StringBuilder(2 * tmpHash.Length);
				sOutput.Append("0x");
				//build the encrypted string
				System.Globalization.CultureInfo cult = new System.Globalization.CultureInfo("es-ES", true);
				for (i=0; i < tmpHash.Length; i++)
					sOutput.AppendFormat(cult, "{0:X2}", tmpHash[i]);

				//Check the password if equal, or equal to a single SHA1 pass stored before, then return true
				//ELse return false
				string existingPass = sOutput.ToString();
				// Both forms are "0x" followed by 40 uppercase hex digits, and BitConverter's
				// dashes are removed to match.
				if (existingPass.Trim() == pEncriptedPassword.Trim() || "0x" + BitConverter.ToString(sha1.ComputeHash(tmpUserPassSalt)).Replace("-", "") == pEncriptedPassword.Trim())
				{
					StatusCode = StatusCodes.OK;
					StatusMessage = string.Empty;
					return true;
				}
				else
				{
					StatusCode = StatusCodes.ERROR;
					StatusMessage = "Invalid Password";
					return false;
				}
			}
			catch (Exception ex)
			{
				StatusCode = StatusCodes.ERROR;
				StatusMessage = "Error:" + ex.Message;
				return false;
			}
		}
		/// <summary>
		/// Validate Password. It should be minimun 8 charecter
		/// </summary>
		/// <returns>true if the password is shorter than 8 characters</returns>
		public static bool ValidatePassword(string password)
		{
			try 
			{
				// A null password throws here and the method returns false, which passes the
				// length check.
				return ( password.Trim().Length < 8 );
			}
			catch (Exception ex)
			{
				StatusCode = StatusCodes.ERROR;
				StatusMessage = "Error:" + ex.Message;
				return false;
			}
		}

	}
}
