/*
 * Encrypts and decrypts strings with TripleDES, deriving the cipher key from a text key by hashing
 * its ASCII bytes with MD5. EncryptTripleDES turns UTF-8 plaintext into Base64 ciphertext and
 * DecryptTripleDES reverses it, so both must be given the same key string.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace FENRERA.Security
{
    public class Encryption
    {
        //------------------------------------------------
        public static string EncryptTripleDES(string Plaintext, string key)
        {
            TripleDESCryptoServiceProvider tripleDESCryptoService = new TripleDESCryptoServiceProvider();
            MD5CryptoServiceProvider hashMD5Provider = new MD5CryptoServiceProvider();
            // MD5 yields 16 bytes, which TripleDES accepts as a two-part key. Characters outside
            // ASCII become '?' before hashing.
            tripleDESCryptoService.Key = hashMD5Provider.ComputeHash(new ASCIIEncoding().GetBytes(key));
            tripleDESCryptoService.Mode = CipherMode.ECB;
            ICryptoTransform cryptoTransform = tripleDESCryptoService.CreateEncryptor();
            byte[] bytInput = new UTF8Encoding().GetBytes(Plaintext);
            // ECB mode uses the default PKCS7 padding: a 5-byte plaintext pads to one 8-byte
            // block, which gives 12 Base64 characters.
            string encryptedString = Convert.ToBase64String(cryptoTransform.TransformFinalBlock(bytInput, 0, bytInput.Length));
            return encryptedString;
        }

        //------------------------------------------------
        public static string DecryptTripleDES(string base64Text, string key)
        {
            TripleDESCryptoServiceProvider tripleDESCryptoService = new TripleDESCryptoServiceProvider();
            MD5CryptoServiceProvider hashMD5Provider = new MD5CryptoServiceProvider();
            tripleDESCryptoService.Key = hashMD5Provider.ComputeHash(new ASCIIEncoding().GetBytes(key));
            tripleDESCryptoService.Mode = CipherMode.ECB;
            ICryptoTransform cryptoTransform = tripleDESCryptoService.CreateDecryptor();
            byte[] encryptedBytes = Convert.FromBase64String(base64Text);
            // Invalid Base64 throws FormatException. A different key usually fails the padding
            // check with a CryptographicException.
            return new UTF8Encoding().GetString(cryptoTransform.TransformFinalBlock(encryptedBytes, 0, encryptedBytes.Length));
        }
    }
}
