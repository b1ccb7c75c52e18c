using System;

namespace BELVIVEL.Common.Security
{
    /// <summary>
    /// The licence (.mcl) reader. The key format of the licences is not known here: E and D encode
    /// and decode nothing, so no key is made and no licence validates; the program runs as a trial.
    /// </summary>
    static class KeyManager
    {
        public static KStruct PKey;

        public static string E(string record) { return null; }

        public static string D(string record) { return null; }

        public static string GetID() { return Environment.MachineName; }

        public static int ValidateK(string lst, string product)
        {
            KStruct key = KStruct.Read(product);
            if (!key.IsValid(product) || key.IsExpire) return 0;
            PKey = key;
            return 1;
        }
    }
}
