/*
 * Reads and writes key/value pairs in an INI file through the Win32 private-profile functions.
 * Every call passes the public Path field to the native function, so changing Path sends later
 * reads and writes to another file.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.InteropServices;
using System.Text;

namespace DalmeLia
{
    /// <summary>
    /// Summary description for IniFile.
    /// </summary>
    public class IniFile
    {
        public string Path;

        /// <summary>
        /// ANSI marshalling means keys and values outside the system code page will not round-trip.
        /// </summary>
        [DllImport("kernel32", CharSet = CharSet.Ansi)]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

        [DllImport("kernel32", CharSet = CharSet.Ansi)]
        private static extern int GetPrivateProfileString(string section, string key, string errstr, StringBuilder outstr, uint strlong, string filePath);

        private byte[] btyGet = new byte[1024 * 10];

        /// <param name="inipath">INI文件路径名</param>        
        public IniFile(string inipath)
        {
            Path = inipath;
        }

        public void WriteValue(string Section, string Key, string Value)
        {
            WritePrivateProfileString(Section, Key, Value, this.Path);
        }

        /// <summary>
        /// The native call is given an empty default, so a missing key and a key with an empty
        /// value both return the caller's value. The returned count is ignored, and text longer
        /// than the 2550-character buffer comes back truncated.
        /// </summary>
        public string ReadValue(string Section, string Key, String value)
        {
            StringBuilder temp = new StringBuilder(255 * 10);
            int i = GetPrivateProfileString(Section, Key, "", temp, 255 * 10, this.Path);
            if (temp.ToString() == "")
                return value;
            else
                return temp.ToString();

        }

        /// <summary>
        /// A missing key yields an empty string here, not null.
        /// </summary>
        public string ReadValue(string Section, string Key)
        {
            StringBuilder temp = new StringBuilder(255 * 10);
            int i = GetPrivateProfileString(Section, Key, "", temp, 255 * 10, this.Path);
            return temp.ToString();

        }

        public StringCollection ReadSectionList(string Section)
        {
            StringCollection sc = new StringCollection();
            return sc;
        }

    }
}
