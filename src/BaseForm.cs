using System.Windows.Forms;

/// <summary>
/// Common base of TooltipForm and the dialogs; adds nothing to Form.
/// </summary>
public class BaseForm : Form
{
    public BaseForm()
    {
    }
}
