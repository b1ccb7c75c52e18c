/*
 * Launches a helper executable, passing connection settings on its command line. Each setting is a
 * "key:value" token, prefixed with a timestamp and scrambled by NTVEncStr into hex. The tokens are
 * joined by spaces after a fixed "[] [] [] " lead, and the process is started through a direct
 * CreateProcess call. The caller gets back an empty string, or an "ERR_" message when the
 * executable file is not found.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;

namespace BELVIVEL.Common.Security
{
    public static class NTViewer
    {
        /// <summary>
        /// The structs below are marshalled to the native call, so their field order must match the
        /// Win32 layout.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern bool CreateProcess(string lpApplicationName,
        string lpCommandLine, IntPtr lpProcessAttributes,
        IntPtr lpThreadAttributes, bool bInheritHandles,
        uint dwCreationFlags, IntPtr lpEnvironment, string lpCurrentDirectory,
        [In] ref STARTUPINFO lpStartupInfo,
        out PROCESS_INFORMATION lpProcessInformation);

        // Structure containing startup information needed for CreateProcess
        public struct STARTUPINFO
        {
            public uint cb;
            public string lpReserved;
            public string lpDesktop;
            public string lpTitle;
            public uint dwX;
            public uint dwY;
            public uint dwXSize;
            public uint dwYSize;
            public uint dwXCountChars;
            public uint dwYCountChars;
            public uint dwFillAttribute;
            public uint dwFlags;
            public short wShowWindow;
            public short cbReserved2;
            public IntPtr lpReserved2;
            public IntPtr hStdInput;
            public IntPtr hStdOutput;
            public IntPtr hStdError;
        }

        // Structure containing process information returned by CreateProcess
        public struct PROCESS_INFORMATION
        {
            public IntPtr hProcess;
            public IntPtr hThread;
            public uint dwProcessId;
            public uint dwThreadId;
        }

        public static string CallNTViewerHost(string server, string port, string SecureKey, string custcode, string username="",
            string exefile = "NTHost.exe", bool autoStart=true)
        {
            // Every token uses the same key and constants. The username token is left out when
            // username is empty, which leaves a trailing space.
            string save = "[] [] [] " +
                NTVEncStr("autostart:"+(autoStart?"1":"0"), 20167, true, 43761, 12618) + " " +
                NTVEncStr("host:" + server, 20167, true, 43761, 12618) + " " +
                NTVEncStr("port:" + port, 20167, true, 43761, 12618) + " " +
                NTVEncStr("seckey:" + SecureKey, 20167, true, 43761, 12618) + " " +
                NTVEncStr("custcode:" + custcode, 20167, true, 43761, 12618) + " " +
                (username != "" ? NTVEncStr("username:" + username, 20167, true, 43761, 12618) : "");

            // File.Exists resolves a relative exefile against the current directory.
            if (File.Exists(exefile))
            {
                string app = exefile + " " + save;

                NTViewer.STARTUPINFO aaaa;
		        aaaa=new NTViewer.STARTUPINFO();
		
		        NTViewer.PROCESS_INFORMATION ii;
		        ii= new NTViewer.PROCESS_INFORMATION();
			        // With a null application name, CreateProcess takes the program from the first
			        // word of app.
			        NTViewer.CreateProcess(null,app,
				        IntPtr.Zero,IntPtr.Zero,
				        false,
				        0,
				        IntPtr.Zero,
				        null,
				        ref aaaa,
				        out ii
				        );
			        // The CreateProcess result is not inspected, so "" only tells the caller that
			        // the file existed.
			        return "";
            }
            return "ERR_File not found: "+exefile;
        }

        private static string NTVEncStr(string str, UInt16 pwdkey_, bool isaddtimestamp, UInt16 CKEY1 = 0xAAF1, UInt16 CKEY2 = 0x314A)
        {
            string rs_ = "";
            UInt16 pwdkey_tmp = pwdkey_;
            // The timestamp prefix makes the output differ between calls with the same str.
            // Encoding.Default ties the bytes to the machine's code page.
            byte[] byt = System.Text.Encoding.Default.GetBytes((isaddtimestamp ? SelvaRa.Common.StringFunctions.AsString(DateTime.Now.ToOADate()) : "") + "|" + str);
            for (int i = 0; i < byt.Length; i++)
            {
                Byte byt_ = byt[i], pwdkey_tmp_ = (Byte)pwdkey_tmp;
                // Each byte is XORed with the high byte of the running 16-bit key. For example,
                // key 0x0100 and byte 0x41 give 0x40.
                byt[i] = (byte)(byt_ ^ (pwdkey_tmp >> 8));
                // The next key depends only on the output byte, so reversing the output needs just
                // the starting key and both constants. The cast keeps the key within 16 bits.
                pwdkey_tmp = (UInt16)((byt[i] + pwdkey_tmp) * CKEY1 + CKEY2);
                // Two uppercase hex digits per byte, so the output is twice the byte count.
                rs_ += byt[i].ToString("X2");
            }
            return rs_;
        }
    }
}
