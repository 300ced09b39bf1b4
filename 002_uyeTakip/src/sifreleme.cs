/*
 * Encrypts and decrypts strings with Rijndael in CBC mode, producing and taking Base64 text. Both
 * methods derive the key from the passphrase alone with PasswordDeriveBytes and a null salt, and
 * both use the same constant init vector. Decrypt therefore reverses Encrypt only when it is given
 * the same passphrase.
 */
using System;
using System.Linq;
using System.Text;

namespace uyeTakip
{
    class sifreleme
    {
        private const String initVector = "tu89geji340t89u2";
        /// <summary>
        /// In bits; divided by 8 it asks the derivation for a 32-byte key.
        /// </summary>
        private const int keysize = 256;

        /// <summary>
        /// With the default PKCS7 padding and 16-byte block, 5 UTF-8 bytes become 16 cipher bytes
        /// and 24 Base64 characters, and empty text becomes one full block.
        /// </summary>
        public static String Encrypt(String plainText, String passPhrase)
        {
            byte[] initVectorBytes = Encoding.UTF8.GetBytes(initVector);
            byte[] plainTextBytes = Encoding.UTF8.GetBytes(plainText);

            var password = new System.Security.Cryptography.PasswordDeriveBytes(passPhrase, null);
            var keyBytes = password.GetBytes(keysize / 8);
            System.Security.Cryptography.RijndaelManaged symmetricKey = new System.Security.Cryptography.RijndaelManaged();
            symmetricKey.Mode = System.Security.Cryptography.CipherMode.CBC;

            var encryptor = symmetricKey.CreateEncryptor(keyBytes, initVectorBytes);
            var memoryStream = new System.IO.MemoryStream();
            var cryptoStream = new System.Security.Cryptography.CryptoStream(memoryStream, encryptor, System.Security.Cryptography.CryptoStreamMode.Write);

            cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);
            // Writes the final padded block; without it memoryStream would lack the last block.
            cryptoStream.FlushFinalBlock();

            var cipherTextBytes = memoryStream.ToArray();
            memoryStream.Close();
            cryptoStream.Close();
            return Convert.ToBase64String(cipherTextBytes);
        }

        /// <summary>
        /// Non-Base64 input throws FormatException. The buffer is as long as the cipher text, which
        /// is never shorter than the unpadded plain text, and only the byte count returned by Read
        /// is decoded.
        /// </summary>
        public static String Decrypt(String cipherText, String passPhrase)
        {
            byte[] initVectorBytes = Encoding.ASCII.GetBytes(initVector);
            byte[] cipherTextBytes = Convert.FromBase64String(cipherText);
            var password = new System.Security.Cryptography.PasswordDeriveBytes(passPhrase, null);
            var keyBytes = password.GetBytes(keysize / 8);
            System.Security.Cryptography.RijndaelManaged symmetricKey = new System.Security.Cryptography.RijndaelManaged();
            symmetricKey.Mode = System.Security.Cryptography.CipherMode.CBC;
            var decryptor = symmetricKey.CreateDecryptor(keyBytes, initVectorBytes);
            var memoryStream = new System.IO.MemoryStream(cipherTextBytes);
            var cryptoStream = new System.Security.Cryptography.CryptoStream(memoryStream, decryptor, System.Security.Cryptography.CryptoStreamMode.Read);
            var plainTextBytes = new byte[cipherTextBytes.Length];
            var decryptedByteCount = cryptoStream.Read(plainTextBytes, 0, plainTextBytes.Length);
            memoryStream.Close();
            cryptoStream.Close();
            return Encoding.UTF8.GetString(plainTextBytes, 0, decryptedByteCount);
        }
    }
}
