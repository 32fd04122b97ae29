public sealed partial class InputDialog
{
    private void InitializeComponent()
    {
    }
}
