/*
 * Appends timestamped entries to LogConnectStatus.txt in the working directory and silently drops
 * the entry on any I/O error. Past 10 MiB the file is renamed with a yyyyMMddHHmmss prefix, and
 * the next open starts a new one.
 */
using System;
using System.IO;

namespace FenleRia
{
    class LogConnect
    {
        public static void WriteLogFile(String input)
        {
            try
            {
                String dir = Directory.GetCurrentDirectory() + "\\LogConnectStatus.txt";
                FileInfo f1 = new FileInfo(dir);
                // Rotation needs more than 10,485,760 bytes; a file of exactly that size keeps
                // growing.
                if (f1.Exists && f1.Length > 10 * 1024 * 1024)
                {
                    string oldDir = Directory.GetCurrentDirectory() + "\\LogConnectStatus.txt";
                    string newDir = Directory.GetCurrentDirectory() + "\\" + DateTime.Now.ToString("yyyyMMddHHmmss") + "LogConnectStatus.txt";
                    File.Move(oldDir, newDir);
                }
                else
                    if (!f1.Exists)
                    {
                        FileStream fs1 = File.Create(dir);
                        fs1.Close();
                        f1 = new FileInfo(dir);
                    }
                // After a rename, OpenWrite recreates the file at the same path.
                using (FileStream fs = f1.OpenWrite())
                {
                    StreamWriter write = new StreamWriter(fs);
                    // OpenWrite starts at offset 0, so seeking to the end keeps older entries from
                    // being overwritten.
                    write.BaseStream.Seek(0, SeekOrigin.End);
                    write.Write("\n\rLog Entry : ");
                    write.Write("{0} {1} \n\r", DateTime.Now.ToLongTimeString(), DateTime.Now.ToLongDateString());
                    write.Write(input + "\n\r");
                    write.Write("------------------------------------\n\r");
                    write.Flush();
                    write.Close();
                }
            }
            catch
            {

            }
        }
    }
}
