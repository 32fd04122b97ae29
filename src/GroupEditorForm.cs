public sealed partial class GroupEditorForm : TooltipForm
{
    public GroupEditorForm()
    {
    }

    public GroupEditorForm(string groupId)
    {
    }
}
