using System;
using System.IO;
using Framework;

public sealed class ErrorReporter
{
    private static readonly object sync = new object();

    static ErrorReporter()
    {
    }

    /// <summary>
    /// Private so ErrorReporter is used only through static members.
    /// </summary>
    private ErrorReporter()
    {
    }

    /// <summary>
    /// Appends a dated line to the log file in the data folder; a failure to write is swallowed.
    /// </summary>
    public static void Trace(string message)
    {
        try
        {
            lock (sync)
            {
                File.AppendAllText(DataFolder.GetFilePath("Organiser.log"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message + Environment.NewLine);
            }
        }
        catch (Exception)
        {
        }
    }

    public static void Trace(Exception ex)
    {
        Trace(ex.ToString());
    }
}
