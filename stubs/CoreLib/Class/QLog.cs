// Replacement for the maker's log (QLog), which no registry serves: time-stamped lines written to
// a log file and to the console.
using System;
using System.IO;

namespace CoreLib.Class
{
    public class QLog
    {
        private readonly string path;
        private readonly object sync = new object();

        public QLog(string path)
        {
            this.path = path;
            Directory.CreateDirectory(Path.GetDirectoryName(path));
        }

        public void WriteLine(string text)
        {
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + text;
            lock (sync)
            {
                File.AppendAllText(path, line + Environment.NewLine);
                Console.WriteLine(line);
            }
        }
    }
}
