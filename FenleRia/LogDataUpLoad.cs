/*
 * Keeps an append-only log in DataUploadLogFile.txt under the working directory; each call adds
 * one entry of a time and date line, the input and a dashed separator, and any exception is caught
 * and ignored. Files above 10 MiB are archived under a timestamped name first.
 */
using System;
using System.IO;

namespace FenleRia
{
    class LogDataUpLoad
    {
        public static void WriteLogFile(String input)
        {
            try
            {
                String dir = Directory.GetCurrentDirectory() + "\\DataUploadLogFile.txt";
                FileInfo f1 = new FileInfo(dir);
                if (f1.Exists && f1.Length > 10 * 1024 * 1024)
                {
                    string oldDir = Directory.GetCurrentDirectory() + "\\DataUploadLogFile.txt";
                    string newDir = Directory.GetCurrentDirectory() + "\\" + DateTime.Now.ToString("yyyyMMddHHmmss") + "DataUploadLogFile.txt";
                    // Two rotations within the same second would collide on the archive name,
                    // making Move throw and the entry be lost to the catch.
                    File.Move(oldDir, newDir);
                }
                else
                    if (!f1.Exists)
                    {
                        FileStream fs1 = File.Create(dir);
                        fs1.Close();
                        f1 = new FileInfo(dir);
                    }
                using (FileStream fs = f1.OpenWrite())
                {
                    StreamWriter write = new StreamWriter(fs);
                    // Without this seek, OpenWrite's start position would overwrite existing text.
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
