/*
 * Reads and writes single key values in Windows INI files by calling the kernel32 profile-string
 * functions through P/Invoke. Both methods are static and keep no state, so each call opens the
 * named file on its own. ReadValue trims what it gets back, and WriteValue passes its arguments
 * through unchanged.
 */
namespace InstallUtil
{
    using System;
    using System.Runtime.InteropServices;
    using System.Text;

    public static class INIFile
    {
        [DllImport("kernel32.dll")]
        private static extern int GetPrivateProfileString(string ApplicationName, string KeyName, string DefaultValue, StringBuilder ReturnString, int nSize, string FileName);
        [DllImport("kernel32.dll")]
        private static extern int WritePrivateProfileString(string ApplicationName, string KeyName, string StrValue, string FileName);
        public static string ReadValue(string SectionName, string KeyName, string FileName)
        {
            // The buffer is 255 characters, so longer values come back cut short. A missing
            // key returns the "" default, which Trim keeps empty.
            StringBuilder ReturnString = new StringBuilder(255);
            GetPrivateProfileString(SectionName, KeyName, "", ReturnString, 255, FileName);
            return ReturnString.ToString().Trim();
        }

        public static void WriteValue(string SectionName, string KeyName, string KeyValue, string FileName)
        {
            // Under the standard Win32 behaviour, a missing file, section or key is created, and a
            // null KeyName or KeyValue removes the section or key.
            WritePrivateProfileString(SectionName, KeyName, KeyValue, FileName);
        }
    }
}
