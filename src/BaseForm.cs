using System.Windows.Forms;

/// <summary>
/// Common base of TooltipForm and the dialogs; adds CloseForm to Form.
/// </summary>
public class BaseForm : Form
{
    public BaseForm()
    {
    }

    /// <summary>
    /// Closes the form.
    /// </summary>
    protected void CloseForm()
    {
        this.Close();
    }
}
