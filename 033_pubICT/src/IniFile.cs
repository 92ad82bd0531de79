/*
 * Reads and writes keys in a Windows INI file through the kernel32 profile-string functions, using
 * the path set at construction in Path on every call. Writes go straight to
 * WritePrivateProfileString; reads fill a 2550-character buffer and fall back to a default
 * supplied by the caller.
 */
using System.Text;
using System.Runtime.InteropServices;

namespace pubICT
{
    public class IniFile
    {
        public string Path;

        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string errstr, System.Text.StringBuilder outstr, uint strlong, string filePath);

        private byte[] btyGet = new byte[1024 * 10];

        /// <summary>
        /// INI文件操作类
        /// </summary>
        /// <param name="inipath">INI文件名</param>
        public IniFile(string inipath)
        {
            Path = inipath;
        }

        /// <summary>
        /// 写入INI文件
        /// </summary>
        /// <param name="Section">字段</param>
        /// <param name="Key">键</param>
        /// <param name="Value">值</param>
        public void WriteValue(string Section, string Key, string Value)
        {
            WritePrivateProfileString(Section, Key, Value, Path);
        }

        /// <summary>
        /// 读取INI文件
        /// </summary>
        /// <param name="Section">字段</param>
        /// <param name="Key">键</param>
        /// <returns></returns>
        public string ReadValue(string Section, string Key, string Value)
        {
            // An empty string is passed as the API default, so a missing key and a key with an
            // empty value both return Value; longer values are cut to fit the 2550-character
            // buffer.
            System.Text.StringBuilder temp = new System.Text.StringBuilder(255 * 10);
            string sResult;
            int llen = GetPrivateProfileString(Section, Key, "", temp, 255 * 10, Path);
            sResult = temp.ToString();
            if (sResult ==  "")
                return Value;
            else
                return sResult;

        }
    }
}
