/*
 * Encrypt derives a 32-byte key from the passphrase with PasswordDeriveBytes and no salt, runs
 * Rijndael in CBC mode with a fixed 16-byte IV, and returns Base64. Decrypt undoes these steps in
 * reverse order. Both methods must use the same key derivation and the same IV bytes, or
 * decryption fails or yields wrong text.
 */
using System;
using System.IO;
using System.Text;
using System.Windows;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using uyeTakip.Classlar;
using System.Security.Cryptography;

namespace uyeTakip.lisansClass
{
    class sifreleme
    {
        private const string initVector = "tu89geji340t89u2";
        private const int keysize = 256;

        public sifreleme()
        {
            
        }
        public static string Encrypt(string plainText, string passPhrase)
        {
            MemoryStream memoryStream;
            CryptoStream cryptoStream;

            byte[] initVectorBytes = Encoding.UTF8.GetBytes("tu89geji340t89u2");
            byte[] plainTextBytes = Encoding.UTF8.GetBytes(plainText);
            PasswordDeriveBytes password = new PasswordDeriveBytes(passPhrase, null);
            // 32 bytes give a 256-bit key; the block size stays at the RijndaelManaged default of
            // 128 bits, which is why the IV is 16 bytes.
            byte[] keyBytes = password.GetBytes(32);
            var symmetricKey = new RijndaelManaged();
            symmetricKey.Mode = CipherMode.CBC;

            ICryptoTransform encryptor =
                symmetricKey.CreateEncryptor(keyBytes, initVectorBytes);
            memoryStream = new MemoryStream();
            cryptoStream = new CryptoStream(memoryStream,
                                            encryptor,
                                            CryptoStreamMode.Write);
            cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);
            // Writes the final padded block; without it the last block would be missing from
            // memoryStream.ToArray().
            cryptoStream.FlushFinalBlock();
            byte[] cipherTextBytes2 = memoryStream.ToArray();
            memoryStream.Close();
            cryptoStream.Close();
            return Convert.ToBase64String(cipherTextBytes2);
        }

        public static string Decrypt(string cipherText, string passPhrase)
        {
            byte[] plainTextBytes, cipherTextBytes;
            var symmetricKey = new RijndaelManaged();
            MemoryStream memoryStream;
            CryptoStream cryptoStream;
            // Must produce the same bytes as the IV in Encrypt; the literal is plain ASCII, so
            // ASCII and UTF-8 encode it identically.
            byte[] initVectorBytes = Encoding.ASCII.GetBytes("tu89geji340t89u2");
            // Throws FormatException for text that is not valid Base64, and nothing in this method
            // catches it.
            cipherTextBytes = Convert.FromBase64String(cipherText);
            PasswordDeriveBytes password = new PasswordDeriveBytes(passPhrase, null);
            byte[] keyBytes = password.GetBytes(32);
            symmetricKey.Mode = CipherMode.CBC;
            ICryptoTransform decryptor = symmetricKey.CreateDecryptor(keyBytes, initVectorBytes);
            memoryStream = new MemoryStream(cipherTextBytes);
            cryptoStream = new CryptoStream(memoryStream,
                                            decryptor,
                                            CryptoStreamMode.Read);

            // Sized to the ciphertext length because removing the padding can only make the
            // plaintext shorter.
            plainTextBytes = new byte[cipherTextBytes.Length];

            int decryptedByteCount = cryptoStream.Read(plainTextBytes,
                                                       0,
                                                       plainTextBytes.Length);
            memoryStream.Close();
            cryptoStream.Close();
            // Only the decryptedByteCount bytes actually filled are decoded, so the unused tail of
            // the buffer is dropped.
            return Encoding.UTF8.GetString(plainTextBytes,
                                           0,
                                           decryptedByteCount);
        }

    }
}
