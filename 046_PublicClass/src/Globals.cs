using System;
using System.IO;

namespace PublicClass
{
    /// <summary>
    /// 应用程序目录 (application folders). The client runs from the bin folder of the product;
    /// etc, menu, data, detail, log and Image sit beside it. Callers append file names directly,
    /// so every value ends with a separator.
    /// </summary>
    public static class Globals
    {
        private static string Folder(string path)
        {
            return path.EndsWith(Path.DirectorySeparatorChar.ToString()) ? path : path + Path.DirectorySeparatorChar;
        }

        private static string Sub(string name)
        {
            string dir = Folder(Path.Combine(ProductPath, name));
            if (!Directory.Exists(dir))
                Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>程序所在目录 (the folder of the running assemblies)</summary>
        public static string StartupDirectory
        {
            get { return Folder(AppDomain.CurrentDomain.BaseDirectory); }
        }

        /// <summary>产品根目录 (the product folder, parent of the bin folder)</summary>
        public static string ProductPath
        {
            get { return Folder(Directory.GetParent(StartupDirectory.TrimEnd(Path.DirectorySeparatorChar)).FullName); }
        }

        public static string EtcPath { get { return Sub("etc"); } }
        public static string MenuPath { get { return Sub("menu"); } }
        public static string DataPath { get { return Sub("data"); } }
        public static string DetailPath { get { return Sub("detail"); } }
        public static string LogPath { get { return Sub("log"); } }
        public static string ImagePath { get { return Sub("Image"); } }
    }
}
