using System;
using System.IO;

namespace Framework
{
    /// <summary>
    /// The program's folder in the user's application-data folder, which holds the store, the
    /// settings and the log.
    /// </summary>
    public static class DataFolder
    {
        public static string GetFilePath(string fileName)
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Organiser");
            Directory.CreateDirectory(folder);
            return Path.Combine(folder, fileName);
        }
    }
}
