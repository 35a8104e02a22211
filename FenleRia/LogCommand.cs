/*
 * Routes operation records to LogCommand.txt through the shared LogClass writer and its lock.
 */
using System;

namespace FenleRia
{
    /// <summary>
    /// 操作日志，写入工作目录下的LogCommand.txt
    /// </summary>
    class LogCommand
    {
        public static void WriteLogFile(String input)
        {
            LogClass.Write("LogCommand.txt", input);
        }
    }
}
