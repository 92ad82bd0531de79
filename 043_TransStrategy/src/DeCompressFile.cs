/*
 * Compresses a file to gzip format and restores it again, each working in memory: CompressFile
 * reads the whole source into one byte array before writing it through a GZipStream.
 * DecompressFile sizes its output buffer from the last four bytes of the gzip file, which hold the
 * uncompressed length, then reads the data out 100 bytes at a time. Only ApplicationException is
 * caught and rewrapped with a message. A missing source raises FileNotFoundException, and other
 * I/O errors pass through unchanged.
 */
using System.IO.Compression;
using System.IO;

namespace TransStrategy
{
    /// <summary>
    /// 文件压解拉缩操作
    /// </summary>
    public class DeCompressFile
    {
        /// <summary>
        /// 压缩文件
        /// </summary>
        /// <param name="sourceFile">源文件</param>
        /// <param name="destinationFile">压缩后文件路径</param>
        /// <exception cref="System.ApplicationException">处理过程中出现错误对异常进行重定向</exception>
        public static void CompressFile(string sourceFile, string destinationFile)
        {
            if (File.Exists(sourceFile) == false)
                throw new System.IO.FileNotFoundException();

            byte[] sourceBytes = null;
            FileStream streamS = null;
            FileStream streamD = null;
            GZipStream zipStream = null;
            try
            {
                //创建流
                streamS = new FileStream(sourceFile, FileMode.Open, FileAccess.Read, FileShare.Read);
                sourceBytes = new byte[streamS.Length];
                int iBytesRead = streamS.Read(sourceBytes, 0, sourceBytes.Length);
                // A single Read may return fewer bytes than asked for. A short read is treated as
                // an error and becomes the wrapped exception below.
                if (iBytesRead != sourceBytes.Length)
                {
                    throw new System.ApplicationException();
                }

                streamD = new FileStream(destinationFile, FileMode.Create, FileAccess.Write);
                // leaveOpen is true, so closing zipStream does not close streamD; the finally
                // block closes each one itself.
                zipStream = new GZipStream(streamD, CompressionMode.Compress, true);

                zipStream.Write(sourceBytes, 0, sourceBytes.Length);
            }
            catch (System.ApplicationException e)
            {
                throw new System.Exception("压缩文件时发生错误：" + e.ToString());
            }
            finally   //释放流
            {
                if (streamS != null)
                    streamS.Close();
                // zipStream is closed before streamD because closing it flushes the remaining
                // compressed data and the gzip trailer into streamD, and these would be lost if
                // the file were closed first.
                if (zipStream != null)
                    zipStream.Close();
                if (streamD != null)
                    streamD.Close();
            }
        }

        /// <summary>
        /// 解压缩文件
        /// </summary>
        /// <param name="sourceFile">压缩文件路径</param>
        /// <param name="destinationFile">解压缩后文件路径</param>
        public static void DecompressFile(string sourceFile, string destinationFile)
        {
            if (File.Exists(sourceFile) == false)
                throw new System.IO.FileNotFoundException();

            FileStream streamS = null;
            FileStream streamD = null;
            GZipStream unZipStream = null;
            byte[] sourceBytes = null;
            int endIndex = 0, count = 0;
            try
            {
                streamS = new FileStream(sourceFile, FileMode.Open);
                unZipStream = new GZipStream(streamS, CompressionMode.Decompress, true);
                sourceBytes = new byte[4];                //读取原始长度文件的长度
                // The gzip trailer ends with the uncompressed size as four bytes, so the read
                // starts four bytes before the end of the file.
                long compressLength = streamS.Length - 4;
                streamS.Position = compressLength;
                streamS.Read(sourceBytes, 0, 4);          //将数组的最后4个字节写放到sourceBytes中
                // unZipStream reads streamS from its current position, so this rewind makes
                // decompression start at the gzip header.
                streamS.Position = 0;
                int destinationLength = System.BitConverter.ToInt32(sourceBytes, 0); //获取原始文件长度
                // The extra 100 bytes let each fixed 100-byte Read fit. For a 250-byte original,
                // reads start at 0, 100 and 200; the last may fill up to byte 300, which is within
                // the 350-byte buffer.
                byte[] destinationBytes = new byte[destinationLength + 100];         //分配原始文件长度的数组
                while (true)
                {
                    int bytesRead = unZipStream.Read(destinationBytes, endIndex, 100); //每次读取100字节
                    if (bytesRead == 0) break;                 //读取完毕
                    endIndex += bytesRead;
                    count += bytesRead;
                }
                streamD = new FileStream(destinationFile, FileMode.Create);
                streamD.Write(destinationBytes, 0, count);
                streamD.Flush();
            }
            catch (System.ApplicationException e)
            {
                throw new System.Exception("解压文件时发生错误：" + e.ToString());
            }
            finally
            {
                if (streamS != null)
                    streamS.Close();
                if (unZipStream != null)
                    unZipStream.Close();
                if (streamD != null)
                    streamD.Close();
            }
        }

    }
}
