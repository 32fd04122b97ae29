using System;
using System.Windows.Forms;

internal static class Program
{
    /// <summary>
    /// Starts the hidden tray host; its menu opens the main window.
    /// </summary>
    [STAThread]
    private static void Main()
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        Application.Run(new TrayHostForm());
    }
}
