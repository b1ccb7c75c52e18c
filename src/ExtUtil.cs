/*
 * Static helpers used across the app: TripleDES encryption of bytes and strings with a key taken
 * from a password, SHA-256 and SHA-1 hex hashing, a login call that can replace the shared current
 * user, and conversion between a Guid and a 64-bit id. The string Encrypt and Decrypt pair wrap
 * the byte versions. Both byte versions derive their key and IV from the password and pass the
 * data through Transform. Login writes to PublicVars.currentUser, so code reading that user sees
 * the new value once the call returns.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.IO;
using System.Windows.Forms;
using Aga.Controls.Tree.NodeControls;
using System.Data;
using Aga.Controls.Tree;

namespace SelvaRa
{
    static class ExtUtil
    {
        public const long Empty = 0;
        /// <summary>
        /// Null and empty both become null; any other string is returned unchanged.
        /// </summary>
        public static String ToIdParam(this string id)
        {
            return string.IsNullOrEmpty(id) ? null : id;
        }

        #region encrypt
        /// <summary>
        /// Key and IV are both the MD5 hash of the password's ASCII bytes, and Decrypt derives them
        /// the same way, so it needs the same password. Any exception, including from a null
        /// password, gives an empty array instead of being thrown.
        /// </summary>
        public static byte[] Encrypt(byte[] input, string password)
        {
            try
            {
                TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider();
                MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
                byte[] hashedPassword = md5.ComputeHash(System.Text.ASCIIEncoding.ASCII.GetBytes(password));
                byte[] iv = md5.ComputeHash(System.Text.ASCIIEncoding.ASCII.GetBytes(password));
                return Transform(input, des.CreateEncryptor(hashedPassword, iv));
            }
            catch (Exception ex)
            {
                return new byte[0];
            }
        }
        /// <summary>
        /// Hashes the ASCII bytes of pwd with SHA-256 and returns the 32-byte digest as 64
        /// lowercase hex characters. Null or empty input returns "" without hashing. ASCIIEncoding
        /// turns each non-ASCII character into '?' before hashing.
        /// </summary>
        public static string HashPassword(string pwd)
        {
            if (string.IsNullOrEmpty(pwd))
                return "";
            SHA256 algorithm = new SHA256Managed();
            byte[] bytes = ASCIIEncoding.ASCII.GetBytes(pwd);
            byte[] hash = algorithm.TransformFinalBlock(bytes, 0, bytes.Length);

            StringBuilder sb = new StringBuilder();
            // The digest comes from algorithm.Hash, which TransformFinalBlock fills; the array
            // that TransformFinalBlock returns holds the input bytes, not the hash.
            foreach (byte x in algorithm.Hash)
            {
                sb.Append(String.Format("{0:x2}", x));
            }
            algorithm.Clear();
            return sb.ToString();
        }
        /// <summary>
        /// Same steps as HashPassword but with SHA-1, giving 40 hex characters.
        /// </summary>
        public static string HashPassword1(string pwd)
        {
            if (string.IsNullOrEmpty(pwd))
                return "";
            var algorithm = new SHA1Managed ();
            byte[] bytes = ASCIIEncoding.ASCII.GetBytes(pwd);
            byte[] hash = algorithm.TransformFinalBlock(bytes, 0, bytes.Length);

            StringBuilder sb = new StringBuilder();
            foreach (byte x in algorithm.Hash)
            {
                sb.Append(String.Format("{0:x2}", x));
            }
            algorithm.Clear();
            return sb.ToString();
        }

        /// <summary>
        /// Mirrors Encrypt(byte[], string). Any failure, such as bad padding after a wrong
        /// password, returns an empty array.
        /// </summary>
        public static byte[] Decrypt(byte[] input, string password)
        {
            try
            {
                TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider();
                MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
                byte[] hashedPassword = md5.ComputeHash(System.Text.ASCIIEncoding.ASCII.GetBytes(password));
                byte[] iv = md5.ComputeHash(System.Text.ASCIIEncoding.ASCII.GetBytes(password));
                return Transform(input, des.CreateDecryptor(hashedPassword, iv));
            }
            catch (Exception ex)
            {
                return new byte[0];
            }
        }
        /// <summary>
        /// Only password[0] is used; with no password a built-in default key applies. In the Base64
        /// result '+', '/' and '=' become '_', '!' and '#', so "ab+/==" turns into "ab_!##". Null
        /// text returns null, and a failed encryption gives an empty array and so "".
        /// </summary>
        public static String Encrypt(string text, params string[] password)
        {
            if (text == null) return null;
            byte[] tt=System.Text.Encoding.UTF8.GetBytes(text);
            byte[] myarr;
            if (password.Length > 0) myarr = Encrypt(tt, password[0]);
            else myarr = Encrypt(tt, "ENCRYPTION_KEY_PLACEHOLDER");
            return Convert.ToBase64String(myarr).Replace("+", "_").Replace("/", "!").Replace("=", "#");
         }

        /// <summary>
        /// Undoes the character swap made by Encrypt(string) before Base64 decoding, and needs the
        /// same password. Null text or invalid Base64 throws inside the try and returns null. A
        /// failed byte decryption returns an empty array instead, and so gives "".
        /// </summary>
        public static String Decrypt(string text, params string[] password)
        {
            try
            {
                byte[] myarr = Convert.FromBase64String(text?.Replace("_", "+").Replace("!", "/").Replace("#", "="));
                byte[] tt;
                if (password.Length > 0) tt = Decrypt(myarr, password[0]);
                else tt = Decrypt(myarr, "ENCRYPTION_KEY_PLACEHOLDER");
                return System.Text.Encoding.UTF8.GetString(tt);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Writes all of the input through a CryptoStream into memory and returns the transformed
        /// bytes.
        /// </summary>
        private static byte[] Transform(byte[] input, ICryptoTransform CryptoTransform)
        {
            // create the necessary streams
            using (MemoryStream memStream = new MemoryStream())
            {
                using (CryptoStream cryptStream = new CryptoStream(memStream, CryptoTransform, CryptoStreamMode.Write))
                {
                    // transform the bytes as requested
                    cryptStream.Write(input, 0, input.Length);
                    // FlushFinalBlock emits the last, padded block; reading before this call would
                    // miss it.
                    cryptStream.FlushFinalBlock();

                    // Read the memory stream and convert it back into byte array
                    memStream.Position = 0;
                    byte[] result = new byte[Convert.ToInt32(memStream.Length)];
                    memStream.Read(result, 0, result.Length);                    
                    return result;
                }
            }
        }
        #endregion
        /// <summary>
        /// Stores the plain password as AuthToken only when the current user has none yet. It then
        /// posts the user name and the password, encrypted with the default key, as JSON. The reply
        /// replaces PublicVars.currentUser only when it parses to a user with a non-empty UserName.
        /// A parse failure or an empty reply leaves the current user as it was.
        /// </summary>
        public static void Login(string user, string pass)
        {
            if (Common.StringFunctions.IsEmptyString(PublicVars.currentUser.AuthToken)) PublicVars.currentUser.AuthToken = pass;                
            pass = Encrypt(pass);
            var res= CallWebApi.Post("api/selvara/login", new { user, pass }, "application/json");
            try
            {
                var tmp = Newtonsoft.Json.JsonConvert.DeserializeObject<OnlineUser>(res);
                if(tmp != null && !Common.StringFunctions.IsEmptyString(tmp.UserName))
                {
                    PublicVars.currentUser = tmp;
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Any exception from setting SelectedValue is swallowed, which leaves the previous
        /// selection in place.
        /// </summary>
        public static void SetSelected(this ComboBox cbo, object val)
        { 
            try { cbo.SelectedValue = val; } catch { }
        }

        #region UID
        public static long ToUID(this Guid id)
        {
            return id.UIDToBig();
        }
        /// <summary>
        /// Each read creates a new Guid and reduces it to 64 bits through UIDToBig.
        /// </summary>
        public static long NewUID
        {
            get
            {
                return Guid.NewGuid().ToUID();
            }
        }
        public static Guid CreateGuid() => Guid.NewGuid();

        /// <summary>
        /// Reverses the 16 Guid bytes and reads the first 8 as a long; if that is zero, it reads
        /// the other 8. This undoes BigToUID: BigToUID(n) stores n's reversed bytes followed by 8
        /// zeros. Reversing those gives 8 zeros and then n's bytes, so the first read is 0 and the
        /// second returns n.
        /// </summary>
        public static long UIDToBig(this Guid id)
        {
            byte[] bytes = id.ToByteArray();
            Array.Reverse(bytes);
            long result = BitConverter.ToInt64(bytes, 0);
            return result != 0 ? result : BitConverter.ToInt64(bytes, 8);
        }
        /// <summary>
        /// Builds a Guid whose first 8 bytes are number's bytes in reverse and whose last 8 are
        /// zero; UIDToBig turns it back into number.
        /// </summary>
        public static Guid BigToUID(this long number)
        {
            byte[] bytes = BitConverter.GetBytes(number);
            Array.Reverse(bytes);
            Array.Resize(ref bytes, 16);
            return new Guid(bytes);
        }
        #endregion
    }
}
