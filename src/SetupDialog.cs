/*
 * Declares the controls of a dialog derived from TooltipForm. The constructor builds them through
 * InitializeComponent. Dispose releases the components container and then the base form's
 * resources.
 */
using System.ComponentModel;
using System.Windows.Forms;
using WinControls.TextBoxes;

public sealed partial class SetupDialog : TooltipForm
{
    private IContainer components;
    private Label label1;
    private Label label2;
    private Label label3;
    private ExtendedTextBox extendedTextBox1;
    private Button button1;
    private LinkLabel linkLabel1;
    private ExtendedTextBox extendedTextBox2;
    private Label label4;
    private Button button2;
    private PictureBox pictureBox1;
    private Label label5;
    private Label label6;
    private Label label7;
    private Label label8;
    private Button button3;
    private Label label9;
    private ExtendedTextBox extendedTextBox3;
    private TextBox textBox1;
    private Label label10;
    private Button button4;

    public SetupDialog()
    {
        // Must run first, because every control field stays null until InitializeComponent creates
        // it.
        InitializeComponent();
    }

    /// <summary>
    /// disposing is true from Dispose() and false from the finalizer; components are released only
    /// when true.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }
}
