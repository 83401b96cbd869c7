/*
 * Encrypts and decrypts strings with the Rijndael cipher. A 32-byte key and a 16-byte IV are
 * derived from a password and a fixed salt through Rfc2898DeriveBytes. The static methods take the
 * password on each call, while the instance methods use the one given to the constructor. Both
 * pairs follow the same steps, so text encrypted by one decrypts with the other when the password
 * matches. Text is encoded as UTF-16 before encryption, and the cipher bytes are returned as
 * Base64.
 */
namespace ToolManager.Security
{
    using System;
    using System.IO;
    using System.Security.Cryptography;
    using System.Text;

    /// <summary>
    /// provides functions for AES 256bit data encryption and decryption
    /// </summary>
    public class Encryption
    {
        public Encryption()
        {
        }

        /// <summary>
        /// initializes objects password
        /// </summary>
        /// <param name="password"></param>
        public Encryption(String password)
        {
            // Used by the instance EncryptString and DecryptString.
            _password = password;
        }

        /// <summary>
        /// encrypts the input text with the given password with AES 256bit
        /// </summary>
        /// <param name="inputText"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public static string EncryptString(string inputText, string password)
        {
            try
            {
                RijndaelManaged rijndaelCipher = new RijndaelManaged();
                // UTF-16, so each char becomes two bytes; DecryptString decodes with the same
                // encoding.
                byte[] plainText = Encoding.Unicode.GetBytes(inputText);
                byte[] salt = Encoding.ASCII.GetBytes("SALT_PLACEHOLDER");
                // Key and IV come from this one derived stream, the first 32 bytes being the key
                // and the next 16 the IV, so the same password and text always give the same
                // output.
                Rfc2898DeriveBytes secretKey = new Rfc2898DeriveBytes(password, salt);

                // The order of the two GetBytes calls matters: swapping them would change both key
                // and IV, and data encrypted before could no longer be decrypted.
                ICryptoTransform encryptor = rijndaelCipher.CreateEncryptor(secretKey.GetBytes(32), secretKey.GetBytes(16));
                MemoryStream memStream = new MemoryStream();
                CryptoStream cryptoStream = new CryptoStream(memStream, encryptor, CryptoStreamMode.Write);
                cryptoStream.Write(plainText, 0, plainText.Length);
                // Writes the final padded block; without it the last partial block would be
                // missing from memStream.
                cryptoStream.FlushFinalBlock();
                byte[] cipherBytes = memStream.ToArray();
                memStream.Close();
                cryptoStream.Close();
                // Base64 so the cipher bytes can be stored and passed around as text.
                string cipherText = Convert.ToBase64String(cipherBytes);

                return cipherText;
            }
            catch (CryptographicException)
            {
                // Cryptographic failures return the text ERROR instead of throwing; other
                // exceptions, such as ArgumentNullException from a null input, propagate.
                return "ERROR";
            }
        }

        /// <summary>
        /// encrypts the input text with the given password with AES 256bit
        /// </summary>
        /// <param name="inputText"></param>
        /// <returns></returns>
        public string EncryptString(string inputText)
        {
            try
            {
                // Same steps as the static overload, using the stored _password.
                RijndaelManaged rijndaelCipher = new RijndaelManaged();
                byte[] plainText = Encoding.Unicode.GetBytes(inputText);
                byte[] salt = Encoding.ASCII.GetBytes("SALT_PLACEHOLDER");
                Rfc2898DeriveBytes secretKey = new Rfc2898DeriveBytes(_password, salt);

                ICryptoTransform encryptor = rijndaelCipher.CreateEncryptor(secretKey.GetBytes(32), secretKey.GetBytes(16));
                MemoryStream memStream = new MemoryStream();
                CryptoStream cryptoStream = new CryptoStream(memStream, encryptor, CryptoStreamMode.Write);
                cryptoStream.Write(plainText, 0, plainText.Length);
                cryptoStream.FlushFinalBlock();
                byte[] cipherBytes = memStream.ToArray();
                memStream.Close();
                cryptoStream.Close();
                string cipherText = Convert.ToBase64String(cipherBytes);

                return cipherText;
            }
            catch (CryptographicException)
            {
                return "ERROR";
            }
        }

        /// <summary>
        /// decrypts a given string with the given password
        /// </summary>
        /// <param name="cipherText"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public static string DecryptString(string cipherText, string password)
        {
            try
            {
                RijndaelManaged rijndaelCipher = new RijndaelManaged();
                // Input that is not valid Base64 throws FormatException, which this catch does not
                // handle.
                byte[] encryptedData = Convert.FromBase64String(cipherText);
                byte[] salt = Encoding.ASCII.GetBytes("SALT_PLACEHOLDER");
                Rfc2898DeriveBytes secretKey = new Rfc2898DeriveBytes(password, salt);

                // Key and IV must be drawn in the same order as in EncryptString to reproduce
                // them.
                ICryptoTransform decryptor = rijndaelCipher.CreateDecryptor(secretKey.GetBytes(32), secretKey.GetBytes(16));
                MemoryStream memStream = new MemoryStream(encryptedData);
                CryptoStream cryptoStream = new CryptoStream(memStream, decryptor, CryptoStreamMode.Read);
                // Padded ciphertext is never shorter than its plaintext, so this buffer is big
                // enough; decryptedCount gives the real length.
                byte[] plainText = new byte[encryptedData.Length];
                int decryptedCount = cryptoStream.Read(plainText, 0, plainText.Length);
                memStream.Close();
                cryptoStream.Close();
                string decryptedData = Encoding.Unicode.GetString(plainText, 0, decryptedCount);

                return decryptedData;
            }
            catch (CryptographicException)
            {
                // A wrong password usually surfaces as a padding error, which lands here and
                // returns ERROR.
                return "ERROR";
            }
        }

        /// <summary>
        /// decrypts a given string with the given password
        /// </summary>
        /// <param name="cipherText"></param>
        /// <returns></returns>
        public string DecryptString(string cipherText)
        {
            try
            {
                // Same steps as the static overload, using the stored _password.
                RijndaelManaged rijndaelCipher = new RijndaelManaged();
                byte[] encryptedData = Convert.FromBase64String(cipherText);
                byte[] salt = Encoding.ASCII.GetBytes("SALT_PLACEHOLDER");
                Rfc2898DeriveBytes secretKey = new Rfc2898DeriveBytes(_password, salt);

                ICryptoTransform decryptor = rijndaelCipher.CreateDecryptor(secretKey.GetBytes(32), secretKey.GetBytes(16));
                MemoryStream memStream = new MemoryStream(encryptedData);
                CryptoStream cryptoStream = new CryptoStream(memStream, decryptor, CryptoStreamMode.Read);
                byte[] plainText = new byte[encryptedData.Length];
                int decryptedCount = cryptoStream.Read(plainText, 0, plainText.Length);
                memStream.Close();
                cryptoStream.Close();
                string decryptedData = Encoding.Unicode.GetString(plainText, 0, decryptedCount);

                return decryptedData;
            }
            catch (CryptographicException)
            {
                return "ERROR";
            }
        }

        private string _password = string.Empty;
    }
}
