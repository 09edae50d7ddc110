/*
 * Appends one timestamped line per call to a log file in the application's base directory.
 */
using System;
using System.IO;
namespace CynoVia
{
    public static class LogWriterExtensions
    {
        // 以 UTF-8 將時間與訊息附加到程式目錄下的 CynoVia.log
        public static void LogToFile(string message)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CynoVia.log");
            // Local time, then a space, then the message.
            File.AppendAllText(path, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + message + Environment.NewLine);
        }
    }
}
