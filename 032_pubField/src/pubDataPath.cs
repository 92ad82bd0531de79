/*
 * Exposes the program's folder locations as static properties. Most pass the matching
 * PublicClass.Globals value straight through, while ConfigPath and UpdatePath build a subfolder
 * path by appending a fixed folder name and a trailing separator. Callers such as the batch file
 * upload and download append a bare file name to these values, so each value is expected to end
 * with a separator.
 */
namespace pubField
{
    public static class pubDataPath
    {

        public static string MainPath
        {
            get
            {
                return PublicClass.Globals.StartupDirectory;
            }
        }

        // 配置文件路径
        public static string ConfigPath
        {
            get
            {
                // The startup folder is joined with no separator added, so it must already end
                // with one for this to name a subfolder.
                return PublicClass.Globals.StartupDirectory + "Config\\";
            }
        }

        public static string DataPath
        {
            get
            {
                return PublicClass.Globals.DataPath;
            }
        }

        public static string EtcPath
        {
            get
            {
                return PublicClass.Globals.EtcPath;
            }
        }

        public static string MenuPath
        {
            get
            {
                return PublicClass.Globals.MenuPath;
            }
        }

        public static string LogPath
        {
            get
            {
                return PublicClass.Globals.LogPath;
            }
        }

        public static string DetailPath
        {
            get
            {
                return PublicClass.Globals.DetailPath;
            }
        }

        // 升级文件路径 (the updater's folder beside the bin folder)
        public static string UpdatePath
        {
            get
            {
                return PublicClass.Globals.ProductPath + "UpDate" + System.IO.Path.DirectorySeparatorChar;
            }
        }
    }
}
