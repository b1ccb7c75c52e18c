/*
 * Turns a password into a SHA-256 digest written as a hex string. HashPassword does all the work,
 * and the private helper passes only its password argument on to it.
 */
using Newtonsoft.Json;
using PmtSoft.Data;
using PmtSoft.Windows.Forms;
using System;
using System.Data;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace SelvaRa.Systems
{
    public class CustomUsers
    {
        #region "HASH Password"
        private static string CreateSalt(int size)
        {
            var rng = new RNGCryptoServiceProvider();
            var buff = new byte[size];
            rng.GetBytes(buff);
            return Convert.ToBase64String(buff);


        }

        private static string CreatePasswordHash(string pwd, string salt)
        {
            return HashPassword(pwd);
        }

        public static string HashPassword(string pwd)
        {
            // An empty password returns an empty string without hashing. A null password is not
            // caught here, so GetBytes throws.
            if (pwd == "")
                return "";

            var hc = new SHA256Managed();
            // The bytes come from Encoding.Default, so the same text gives the same hash only
            // where that encoding is the same.
            byte[] dataToHash = System.Text.Encoding.Default.GetBytes(pwd);
            byte[] bhash = hc.TransformFinalBlock(dataToHash, 0, dataToHash.Length);
            string hashedString = "";
            foreach (var item in hc.Hash)
            {
                // Each byte becomes lowercase hex with no zero padding, so 0x0A adds "a" and 0xFF
                // adds "ff". The result can be shorter than 64 characters, and any stored hash
                // must be compared in this same form.
                hashedString += Convert.ToString(item, 16);
            }

            hc.Clear();
            return hashedString;
        }
        #endregion
    }
}
