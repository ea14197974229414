using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;

/* 
 * -- Class to Encrypt and Decrypt Strings
 */

namespace Utility
{
    /// <summary>
    /// Encrypts strings and files with keys fixed in the code. Each decrypt method must keep the
    /// same key derivation, mode and padding as its encrypt method, or existing data stops
    /// decrypting.
    /// </summary>
    public class Encryption
    {
        public Encryption()
        {

        }


        /// <summary>
        /// Encrypts the plain string 
        /// </summary>
        /// <param name="toEncrypt">plain string to encrypt</param>
        /// <returns>Encrypted string</returns>
        public static String EncryptString(String toEncrypt)
        {
            // Returns an empty string for null or empty input instead of throwing.
            if (toEncrypt != String.Empty && toEncrypt != null)
            {
                byte[] key;

                byte[] toEncryptArray = UTF8Encoding.UTF8.GetBytes(toEncrypt);
                String passphrase = "<ENCRYPTION_KEY>";

                MD5CryptoServiceProvider hashmd5 = new MD5CryptoServiceProvider();
                // MD5 yields 16 bytes, which TripleDES accepts as a key. DecryptString must hash
                // the same passphrase.
                key = hashmd5.ComputeHash(UTF8Encoding.UTF8.GetBytes(passphrase));
                hashmd5.Clear();

                TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();

                //set the secret key for the tripleDES algorithm
                tdes.Key = key;

                //mode of operation. there are other 4 modes. 
                //We choose ECB(Electronic code Book)
                tdes.Mode = CipherMode.ECB;

                //padding mode(if any extra byte added)
                tdes.Padding = PaddingMode.PKCS7;

                ICryptoTransform cTransform = tdes.CreateEncryptor();
                //transform the specified region of bytes array to resultArray
                byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);

                //Release resources held by TripleDes Encryptor
                tdes.Clear();

                //Return the encrypted data into unreadable string format
                return Convert.ToBase64String(resultArray, 0, resultArray.Length);
            }
            else
            {
                // Empty input gives empty output, and DecryptString maps it back to empty.
                return String.Empty;
            }
        }


        /// <summary>
        /// DeCrypts the encrypted string 
        /// </summary>
        /// <param name="cipherString">encrypted string</param>
        /// <returns>Plain string</returns>
        public static String DecryptString(String cipherString)
        {
            // Null or empty returns empty. Other input is assumed to be base64 produced by
            // EncryptString.
            if (cipherString != String.Empty && cipherString != null)
            {
                byte[] key;
                // Throws FormatException for text that is not base64.
                byte[] toDecryptArray = Convert.FromBase64String(cipherString);

                String passphrase = "<ENCRYPTION_KEY>";

                MD5CryptoServiceProvider hashmd5 = new MD5CryptoServiceProvider();
                key = hashmd5.ComputeHash(UTF8Encoding.UTF8.GetBytes(passphrase));
                hashmd5.Clear();

                TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();

                //set the secret key for the tripleDES algorithm
                tdes.Key = key;

                //mode of operation. there are other 4 modes. 
                //We choose ECB(Electronic code Book)
                tdes.Mode = CipherMode.ECB;

                //padding mode(if any extra byte added)
                tdes.Padding = PaddingMode.PKCS7;

                ICryptoTransform cTransform = tdes.CreateDecryptor();
                // Throws CryptographicException when the data or padding does not match the key.
                // The exception is not caught here.
                byte[] resultArray = cTransform.TransformFinalBlock(toDecryptArray, 0, toDecryptArray.Length);

                //Release resources held by TripleDes Encryptor                
                tdes.Clear();

                // Decoded as UTF-8 to match the encoding used in EncryptString.
                return UTF8Encoding.UTF8.GetString(resultArray);
            }
            else
            {
                return String.Empty;
            }
            
        }

        /// <summary>
        /// Encrypts a file using Rijndael algorithm.
        /// </summary>
        /// <param name="inputFile"></param>
        /// <param name="outputFile"></param>
        public static Boolean EncryptFile(string inputFile, string outputFile)
        {
            bool result = true;
            FileStream fsInput = null;
            CryptoStream cryptostream = null;
            FileStream fsEncrypted = null;
            try
            {
                string password = @"FILE_KEY";
                UnicodeEncoding UE = new UnicodeEncoding();
                // The UTF-16 bytes of the password serve as both key and IV, two bytes per
                // character. The byte count must suit Rijndael for both, and DecryptFile must
                // derive the same bytes.
                byte[] key = UE.GetBytes(password);
                fsEncrypted = new FileStream(outputFile, FileMode.Create);
                RijndaelManaged RMCrypto = new RijndaelManaged();
                cryptostream = new CryptoStream(fsEncrypted, RMCrypto.CreateEncryptor(key, key), CryptoStreamMode.Write);
                fsInput = new FileStream(inputFile, FileMode.Open);
                int data;
                while ((data = fsInput.ReadByte()) != -1)
                {
                    cryptostream.WriteByte((byte)data);
                }
            }
            catch
            {
                result = false;
            }
            finally
            {
                if (fsInput != null) fsInput.Close();
                // Closed before fsEncrypted so the final padded block is flushed into the file
                // before that stream closes.
                if (cryptostream != null) cryptostream.Close();
                if (fsEncrypted != null) fsEncrypted.Close();
            }

            return result;
        }


        /// <summary>
        /// Decrypts a file using Rijndael algorithm.
        /// </summary>
        /// <param name="inputFile"></param>
        /// <param name="outputFile"></param>
        public static Boolean DecryptFile(string inputFile, string outputFile)
        {
            bool result = true;
            FileStream fsOutput = null;
            CryptoStream cryptostream = null;
            FileStream fsEncrypted = null;
            try
            {
                string password = @"FILE_KEY";
                UnicodeEncoding UE = new UnicodeEncoding();
                byte[] key = UE.GetBytes(password);
                fsEncrypted = new FileStream(inputFile, FileMode.Open);
                RijndaelManaged RMCrypto = new RijndaelManaged();
                cryptostream = new CryptoStream(fsEncrypted, RMCrypto.CreateDecryptor(key, key), CryptoStreamMode.Read);
                fsOutput = new FileStream(outputFile, FileMode.Create);
                
                int data;
                while ((data = cryptostream.ReadByte()) != -1)
                {
                    fsOutput.WriteByte((byte)data);
                }
            }
            catch
            {
                result = false;
            }
            finally
            {
                // cryptostream is null if setup failed before it was created. Errors from this
                // Close, including that null case, are swallowed so the file streams below still
                // close.
                try
                {
                    cryptostream.Close();
                }
                catch { }

                if (fsOutput != null) fsOutput.Close();
                if (fsEncrypted != null) fsEncrypted.Close();
            }

            return result;
        }
    }
}
