/*
 * Remote object whose methods read and write whole files within the server process's current
 * directory. Both file methods pass their path through ResolveInCurrentDirectory, which throws
 * when the full path falls outside that directory.
 */
using System;
using System.IO;     

namespace ZenroNor
{
	/// <summary>
	/// 被RemotingServer远程调用的类
	/// </summary>
	public class TransFile : MarshalByRefObject
	{
		/// <summary>
		/// 获取文件内容
		/// </summary>
		/// <param name="fileName">文件全名</param>
		/// <returns>返回 文件字节流</returns>
		public byte[] GetFile(string fileName)
		{                                         
			// The name is placed under the current directory; a missing file or a path outside it
			// throws, and the exception reaches the remote caller.
			string path = ResolveInCurrentDirectory(System.IO.Directory.GetCurrentDirectory() + System.IO.Path.DirectorySeparatorChar + fileName);
			using (System.IO.FileStream fr1 = new System.IO.FileStream(path,System.IO.FileMode.Open,System.IO.FileAccess.Read))
			{
				long length = fr1.Length;
				byte [] fileByte = new byte[length];
				fr1.Read(fileByte,0,(int)length);
				return fileByte;
			}
		}


        /// <summary>
		/// 传输文件，并写入到RemotingServer
		/// </summary>
		/// <param name="fileName">文件全名</param>
		/// <param name="bytes">文件字节流</param>
		/// <returns>成功或者失败</returns>
		public bool sendFile(string fileName, byte[] bytes){  
			try
			{
                
				// The name is resolved as given, with relative names taken against the current
				// directory; any exception, including the directory check, gives false, and an
				// existing file is overwritten.
				string path = ResolveInCurrentDirectory(fileName);
				FileStream fw = new FileStream(path,System.IO.FileMode.Create,System.IO.FileAccess.Write);
				fw.Write(bytes,0,bytes.Length);
				fw.Close();
				return true;
			}
			catch(Exception)
			{return false;}
		}

        public string getHelloMessage()
        {
            // Fixed string that ConnectServ compares against to confirm the remote object is
            // reachable.
            return "iccHello";
        }

        private static string ResolveInCurrentDirectory(string path)
        {
            // The base keeps exactly one trailing separator, so with base "/srv/" a sibling path
            // "/srv2/a" does not match; the comparison ignores case, and a name like "../x" that
            // resolves above the base throws.
            string baseDir = Path.GetFullPath(Directory.GetCurrentDirectory()).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(path);
            if (!fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
            {
                throw new UnauthorizedAccessException("文件路径不在服务目录内");
            }
            return fullPath;
        }
    }               
}
