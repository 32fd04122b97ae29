using System.Reflection;

/// <summary>
/// Title and copyright read from the program's assembly attributes.
/// </summary>
public static class AppInfo
{
    public static string DefaultTitle()
    {
        // Null here means the attribute is not declared.
        AssemblyTitleAttribute title = (AssemblyTitleAttribute)typeof(AppInfo).Assembly.GetCustomAttribute(typeof(AssemblyTitleAttribute));
        return title == null ? string.Empty : title.Title;
    }

    public static string GetCopyright()
    {
        AssemblyCopyrightAttribute copyright = (AssemblyCopyrightAttribute)typeof(AppInfo).Assembly.GetCustomAttribute(typeof(AssemblyCopyrightAttribute));
        return copyright == null ? string.Empty : copyright.Copyright;
    }
}
