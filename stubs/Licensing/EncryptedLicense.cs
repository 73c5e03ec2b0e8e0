// Stand-in for the licence-key library's EncryptedLicense (the library cannot be had here).
// No instance is ever made by the stand-in provider, since it refuses every key.
using System;
using System.Security.Cryptography;
using System.Text;

namespace PeldaRix.Licensing
{
    public class EncryptedLicense
    {
        private EncryptedLicense()
        {
        }

        public string LicenseKey { get; private set; }

        /// <summary>
        /// Starts with the edition letter and ends with the computer key.
        /// </summary>
        public string ProductInfo { get; private set; }

        public DateTime? ExpirationDate { get; private set; }

        /// <summary>
        /// A key naming this computer, shown to the user and sent with an activation request.
        /// </summary>
        public static string GetComputerKey()
        {
            return Checksum(Environment.MachineName.ToUpperInvariant(), 8);
        }

        /// <summary>
        /// Upper-case hex digits of a hash of the text, length characters long.
        /// </summary>
        public static string Checksum(string text, int length)
        {
            using (SHA1 sha = SHA1.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(text ?? ""));
                StringBuilder sb = new StringBuilder();
                foreach (byte b in hash)
                {
                    sb.Append(b.ToString("X2"));
                }
                return sb.ToString().Substring(0, Math.Min(length, sb.Length));
            }
        }
    }
}
