/// <summary>
/// Outcome of UpdateForm's background check.
/// </summary>
public enum UpdateState
{
    None,
    Aborted,
    CurrentVersion,
    LatestVersion,
    PermissionError
}
