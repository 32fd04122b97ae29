/// <summary>
/// Stand-in for the resolver of the program's hidden strings: it decodes nothing and gives back
/// the id's decimal text, so every hidden string shows as its number.
/// </summary>
public static class StringResolver
{
    public static string ResolveString(int id)
    {
        return id.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }
}
