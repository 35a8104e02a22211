/*
 * Appends timestamped entries to log files in the working directory, serialising all writers on
 * one shared lock and moving a file aside once it passes 10 MB.
 */
using System;
using System.IO;

namespace FenleRia
{
    /// <summary>
    /// 异常日志，写入工作目录下的LogFile.txt；文件超过10MB时改名另存
    /// </summary>
    class LogClass
    {
        private static readonly object fileLock = new object();

        public static void WriteLogFile(String input)
        {
            Write("LogFile.txt", input);
        }

        /// <summary>
        /// 按LogConnect的格式把一条记录追加到工作目录下的日志文件
        /// </summary>
        internal static void Write(string fileName, String input)
        {
            // One lock guards every file name, so writes to different log files also wait on each
            // other.
            lock (fileLock)
            {
                try
                {
                    String dir = Directory.GetCurrentDirectory() + "\\" + fileName;
                    FileInfo f1 = new FileInfo(dir);
                    if (f1.Exists && f1.Length > 10 * 1024 * 1024)
                    {
                        // The full file is renamed with a yyyyMMddHHmmss prefix, so the append
                        // below starts a fresh file under the original name.
                        File.Move(dir, Directory.GetCurrentDirectory() + "\\" + DateTime.Now.ToString("yyyyMMddHHmmss") + fileName);
                    }
                    // Append mode creates the file when it does not yet exist.
                    using (StreamWriter write = new StreamWriter(dir, true))
                    {
                        write.Write("\n\rLog Entry : ");
                        write.Write("{0} {1} \n\r", DateTime.Now.ToLongTimeString(), DateTime.Now.ToLongDateString());
                        write.Write(input + "\n\r");
                        write.Write("------------------------------------\n\r");
                    }
                }
                catch
                {

                }
            }
        }
    }
}
