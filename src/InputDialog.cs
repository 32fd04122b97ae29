using System.ComponentModel;
using System.Windows.Forms;
using WinControls.TextBoxes;

public sealed partial class InputDialog : TooltipForm
{
    /// <summary>
    /// Set only by the constructors; it decides whether the dialog adds or edits.
    /// </summary>
    private OpenMode mode;
    private string currentValue;
    private string originalValue;
    private IContainer components;
    private Label label1;
    private Label label2;
    private Label label3;
    private Button button1;
    private Button button2;
    private ExtendedTextBox extendedTextBox1;
    private ExtendedTextBox extendedTextBox2;
    private ComboBox comboBox1;
    private Button button3;
    private Button button4;
    private RadioButton radioButton1;
    private Label label4;
    private RadioButton radioButton2;
    private RadioButton radioButton3;

    /// <summary>
    /// Add mode: a is the starting value and no original entry exists, so originalValue is empty.
    /// </summary>
    public InputDialog(string a)
    {
        InitializeComponent();
        mode = OpenMode.Add;
        currentValue = a;
        originalValue = string.Empty;
    }

    /// <summary>
    /// Edit mode: a is the existing entry, kept as originalValue; e is the value being edited.
    /// </summary>
    public InputDialog(string a, string e)
    {
        InitializeComponent();
        mode = OpenMode.Edit;
        originalValue = a;
        currentValue = e;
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
