/*
 * Keeps the licence and program settings as name/value rows in one DataTable, read lazily from
 * Settings.xml and written back whole on every change. The typed getters and setters map each
 * setting to a fixed name through GetSetting and SetSetting. Those two share the settingsSync lock
 * and reach the table only through GetSettings. A setting with no row reads as an empty string.
 */
using System.Data;
using System.IO;
using Framework;

/// <summary>
/// The licence and the settings kept beside the store (Settings.xml in the data folder): product
/// key and licence data, auto-synchronise and the proxy. Every setting is empty by default.
/// </summary>
public sealed partial class LicenseHost
{
    /// <summary>
    /// Guards the cached table and the file write. GetSettings takes no lock itself, so it must
    /// only be called while this lock is held.
    /// </summary>
    private static readonly object settingsSync = new object();
    /// <summary>
    /// Null until the first GetSettings call, then the only in-memory copy; later changes made to
    /// the file outside this class are not read again.
    /// </summary>
    private static DataTable settings;

    public static LicenseManager GetInstance()
    {
        return licenseManager;
    }

    public static string GetProductKey()
    {
        return GetSetting("ProductKey");
    }

    public static string GetLicenseData()
    {
        return GetSetting("LicenseData");
    }

    public static bool IsAutoSynchronize()
    {
        // The string comparison is ordinal and case-sensitive, so only the exact text "True"
        // written by bool.ToString counts; "true" or an empty value reads as false.
        return GetSetting("AutoSynchronize") == bool.TrueString;
    }

    public static void SetAutoSynchronize(bool value)
    {
        SetSetting("AutoSynchronize", value.ToString());
    }

    public static string GetProxyServer()
    {
        return GetSetting("ProxyServer");
    }

    public static string GetProxyPort()
    {
        return GetSetting("ProxyPort");
    }

    public static bool IsProxyUseDefaultCredentials()
    {
        return GetSetting("ProxyUseDefaultCredentials") == bool.TrueString;
    }

    public static string GetProxyUsername()
    {
        return GetSetting("ProxyUsername");
    }

    public static string GetProxyUserPassword()
    {
        return GetSetting("ProxyPassword");
    }

    /// <summary>
    /// A proxy is used once both its server and its port are set.
    /// </summary>
    public static bool IsProxyConfigured()
    {
        return GetProxyServer().Length > 0 && GetProxyPort().Length > 0;
    }

    public static void SetProxySettings(string server, string port, bool useDefaultCredentials, string username, string password)
    {
        // Each SetSetting call rewrites the whole file, so saving the proxy writes Settings.xml
        // five times in a row.
        SetSetting("ProxyServer", server);
        SetSetting("ProxyPort", port);
        SetSetting("ProxyUseDefaultCredentials", useDefaultCredentials.ToString());
        SetSetting("ProxyUsername", username);
        SetSetting("ProxyPassword", password);
    }

    private static string GetSetting(string name)
    {
        lock (settingsSync)
        {
            DataRow row = GetSettings().Rows.Find(name);
            // A Value holding DBNull becomes an empty string through ToString, so callers never
            // get null from here.
            return row == null ? string.Empty : row["Value"].ToString();
        }
    }

    private static void SetSetting(string name, string value)
    {
        lock (settingsSync)
        {
            DataTable table = GetSettings();
            DataRow row = table.Rows.Find(name);
            if (row == null)
            {
                row = table.Rows.Add(name);
            }
            row["Value"] = value;
            // The row is already changed when the file is written, so an I/O failure here leaves
            // the new value in memory but not on disk.
            table.WriteXml(GetSettingsPath(), XmlWriteMode.WriteSchema);
        }
    }

    /// <summary>
    /// Reads the settings file once; a missing file gives no settings.
    /// </summary>
    private static DataTable GetSettings()
    {
        if (settings == null)
        {
            DataTable table = new DataTable("Setting");
            table.Columns.Add("Name");
            table.Columns.Add("Value");
            // The primary key on Name is what lets Rows.Find work in GetSetting and SetSetting,
            // and it keeps names unique.
            table.PrimaryKey = new DataColumn[] { table.Columns["Name"] };
            if (File.Exists(GetSettingsPath()))
            {
                table.ReadXml(GetSettingsPath());
            }
            settings = table;
        }
        return settings;
    }

    private static string GetSettingsPath()
    {
        return DataFolder.GetFilePath("Settings.xml");
    }
}
