using System.ComponentModel;
using System.Windows.Forms;
using WinControls.TextBoxes;

public sealed partial class InputDialog : TooltipForm
{
    /// <summary>
    /// Set only by the constructors; it decides whether the dialog adds or edits.
    /// </summary>
    private OpenMode mode;
    private string groupId;
    private string shortcutId;
    private IContainer components;
    private Label labelName;
    private Label labelPath;
    private Label labelGroup;
    private Button buttonOK;
    private Button buttonCancel;
    private ExtendedTextBox textBoxName;
    private ExtendedTextBox textBoxPath;
    private ComboBox comboBoxGroup;
    private Button buttonFile;
    private Button buttonFolder;
    private RadioButton radioButtonFile;
    private Label labelType;
    private RadioButton radioButtonFolder;
    private RadioButton radioButtonURL;

    /// <summary>
    /// Add mode: a new shortcut in the group groupId; there is no shortcut to edit, so shortcutId
    /// is empty.
    /// </summary>
    public InputDialog(string groupId)
    {
        InitializeComponent();
        mode = OpenMode.Add;
        this.groupId = groupId;
        shortcutId = string.Empty;
    }

    /// <summary>
    /// Edit mode: the shortcut shortcutId, which is in the group groupId.
    /// </summary>
    public InputDialog(string shortcutId, string groupId)
    {
        InitializeComponent();
        mode = OpenMode.Edit;
        this.shortcutId = shortcutId;
        this.groupId = groupId;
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
