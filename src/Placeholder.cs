/// <summary>
/// Empty class with only a public parameterless constructor.
/// </summary>
public sealed class Placeholder
{
    public Placeholder()
    {
    }
}
