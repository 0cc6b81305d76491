// Stand-in for YSTools, the maker's own utility library, which no registry serves: only the members
// this program calls. Every caller passes false and "1" for the flag and key, so the text is plain.
using System;
using System.IO;

namespace YSTools
{
    public class YSFile
    {
        /// <summary>
        /// Returns the file's text, or null when there is no such file.
        /// </summary>
        public static string readFileToString(string path, bool encrypt, string key)
        {
            return File.Exists(path) ? File.ReadAllText(path) : null;
        }

        public static void writeFileByString(string path, string text, bool encrypt, string key)
        {
            File.WriteAllText(path, text);
        }
    }

    public class YSDateTime
    {
        /// <summary>
        /// Now, in milliseconds since the Unix epoch.
        /// </summary>
        public static long ConvertDateTimeToLong()
        {
            return (long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds;
        }
    }
}
