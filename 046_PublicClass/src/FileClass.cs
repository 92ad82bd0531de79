using System.Collections.Generic;
using System.IO;

namespace PublicClass
{
    public class FileClass
    {
        public FileClass()
        {
        }

        /// <summary>目录下的文件 (the files of a folder, each as folder + name, sorted by name)</summary>
        public List<string> GetFileName(string dir)
        {
            List<string> list = new List<string>();
            if (!Directory.Exists(dir))
                return list;
            foreach (string f in Directory.GetFiles(dir))
                list.Add(dir + Path.GetFileName(f));
            list.Sort(System.StringComparer.OrdinalIgnoreCase);
            return list;
        }
    }
}
