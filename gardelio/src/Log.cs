using System;
using System.IO;
using System.Text;

namespace gardelio
{
    /// <summary>
    /// 日志与打印数据记录
    /// </summary>
    public static class Log
    {
        private static readonly object lockHelper = new object();

        /// <summary>
        /// 写日志：当前目录 log 文件夹下按天一个文件
        /// </summary>
        public static void WriteLog(string title, string content)
        {
            lock (lockHelper)
            {
                string dir = Path.Combine(Environment.CurrentDirectory, "log");
                Directory.CreateDirectory(dir);
                string file = Path.Combine(dir, DateTime.Now.ToString("yyyyMMdd") + ".log");
                File.AppendAllText(file, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + title + "：" + content + Environment.NewLine, Encoding.UTF8);
            }
        }

        /// <summary>
        /// 写打印数据：追加一行到当前目录下的文件
        /// </summary>
        public static void WritePrintData(string line, string fileName)
        {
            lock (lockHelper)
            {
                File.AppendAllText(Path.Combine(Environment.CurrentDirectory, fileName), line + Environment.NewLine, new UTF8Encoding(false));
            }
        }
    }
}
