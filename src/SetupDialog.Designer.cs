public sealed partial class SetupDialog
{
    private void InitializeComponent()
    {
    }
}
