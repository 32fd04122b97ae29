/*
 * Base form that gives derived dialogs a protected ToolTip. Its Dispose releases the components
 * container before the base form's resources.
 */
using System.ComponentModel;
using System.Windows.Forms;

public partial class TooltipForm : BaseForm
{
    private IContainer components;
    protected ToolTip toolTip;

    public TooltipForm()
    {
        InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }
}
