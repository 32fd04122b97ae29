/// <summary>
/// Whether a dialog adds a new entry or edits an existing one.
/// </summary>
public enum OpenMode
{
    Add,
    Edit
}
