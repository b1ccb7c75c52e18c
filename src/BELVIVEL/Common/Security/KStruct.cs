/*
 * Stores and reads license records in .mcl files. Each record is five ';'-separated fields passed
 * through KeyManager.E and written after 2048 random bytes. Readers skip those bytes, turn the
 * rest back into base-64 text and give it to KeyManager.D before Set splits it. Write and both
 * readers must agree on that prefix length.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace BELVIVEL.Common.Security
{
    class KStruct
    {
        public string name;
        public string d;
        string lx;
        string p;
        public KStruct() { }
        public KStruct(string n, string lx, string d) { name = n; this.lx = lx; this.d = d; }
        /// <summary>
        /// Field 0 is the fixed X, which Set ignores, so fields 1 to 4 must keep this order; a ';'
        /// inside any value would shift the later fields.
        /// </summary>
        public string Get() { return KeyManager.E("X;"+name + ";" + p + ";" + lx + ";" + d); }
        public bool IsValid(string prod)
        {
            // The comparison ignores case, and a null value on either side counts as empty.
            return SelvaRa.Common.StringFunctions.LowerCase(prod??"") == SelvaRa.Common.StringFunctions.LowerCase(p??"");
        }
        private void Set(string ls)
        {
            ls = KeyManager.D(ls);
            string[] ss = (ls??"").Split(';').ToArray();
            // Missing fields leave the old values in place; for example "X;n" sets only name.
            if (ss.Length > 1) name = ss[1];
            if (ss.Length > 2) p = SelvaRa.Common.StringFunctions.UpperCase(ss[2]);
            if (ss.Length > 3) lx = ss[3];
            if (ss.Length > 4) d = ss[4];
        }
        public string View() { return "License to " + name + ":\n\t" + lx + "-" + d; }
        static byte[] RandString()
        {
            System.Security.Cryptography.RNGCryptoServiceProvider rng = new System.Security.Cryptography.RNGCryptoServiceProvider();
            byte[] randomNumber = new byte[2048];
            rng.GetBytes(randomNumber);
            return randomNumber;
        }
        public static KStruct Read(string product)
        {
            string exepath=System.Windows.Forms.Application.StartupPath;
            KStruct ls = new KStruct();
            // This matches the product-name.mcl files that Write creates in the startup folder.
            // The loop stops at the first file whose product field equals product exactly;
            // otherwise the instance keeps whatever the files it read set.
            foreach (string ptR in Directory.GetFiles(exepath, product+"*.mcl"))
            {
                byte[] Rkey = System.IO.File.ReadAllBytes(ptR);
                // Files of 2048 bytes or fewer hold no record and are skipped.
                if (Rkey.Length > 2048)
                {
                    Rkey = Rkey.Skip(2048).ToArray();
                    ls.Set(Convert.ToBase64String(Rkey));
                    if(ls.p == product) break;
                }
            }
            return ls;            
        }
        public static KStruct ReadLS(string path)
        {
            KStruct ls = new KStruct();
            if (File.Exists(path))
            {
                byte[] Rkey = System.IO.File.ReadAllBytes(path);
                if (Rkey.Length > 2048)
                {
                    Rkey = Rkey.Skip(2048).ToArray();
                    ls.Set(Convert.ToBase64String(Rkey));
                }
            }
            return ls;
        }
        public static void Write(string product, string key, string name, string expire, string path)
        {
            KStruct ls = new KStruct() { lx = key, name = name, p = product, d = expire };
            string enc_ls = ls.Get();
            List<byte> randb = RandString().ToList();
            // enc_ls must be base-64 text, or FromBase64String throws before any file is written.
            randb.AddRange(Convert.FromBase64String(enc_ls));
            System.IO.File.WriteAllBytes(System.IO.Path.Combine(path, product + "-" + SelvaRa.Common.StringFunctions.TrimAll(name) + ".mcl"), randb.ToArray());
        }

        public DateTime ExpireDate
        {
            get
            {
                var dexpire = DateTime.MinValue;
                DateTime.TryParse(d, out dexpire);
                // If d does not parse, the value stays DateTime.MinValue, so this returns February
                // 1 of year 2.
                return dexpire.AddMonths(13);
            }
        }
        public bool IsExpire
        {
            get {
                return false; }
        }
        public string LX { get { return lx; } }
    }
}
