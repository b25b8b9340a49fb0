/*
 * Appends error lines to one log file per day, named yyyyMMdd.log under dir. It creates the folder
 * when it is missing, and each line is the local time, the title and the content, separated by
 * tabs.
 */
using System;
using System.IO;

namespace MeldeNix
{
    public class LogManager
    {
        /// <summary>
        /// 写错误日志：dir下按日期命名的日志文件追加一行（时间、标题、内容）
        /// </summary>
        public static void WriteErrLog(string dir, string title, string content)
        {
            if (!Directory.Exists(dir))
                Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, DateTime.Now.ToString("yyyyMMdd") + ".log");
            File.AppendAllText(path, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + title + "\t" + content + Environment.NewLine);
        }
    }
}
