public sealed class ErrorReporter
{
    static ErrorReporter()
    {
    }

    /// <summary>
    /// Private so ErrorReporter is used only through static members.
    /// </summary>
    private ErrorReporter()
    {
    }
}
