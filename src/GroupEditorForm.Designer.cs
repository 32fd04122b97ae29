/// <summary>
/// Group dialog: the name and colour of a new or an existing group.
/// </summary>
public sealed partial class GroupEditorForm : TooltipForm
{
    #region Fields
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Label labelName;
    private WinControls.TextBoxes.ExtendedTextBox textBoxName;
    private System.Windows.Forms.Label labelColour;
    private System.Windows.Forms.Panel panelColour;
    private System.Windows.Forms.Button buttonColour;
    private System.Windows.Forms.Button buttonOK;
    private System.Windows.Forms.Button buttonCancel;
    private System.Windows.Forms.ColorDialog colorDialog;
    #endregion Fields
    #region Overrides
    /// <summary>
    /// Releases the resources used by the Form.
    /// </summary>
    /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    #endregion Overrides
    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.labelName = new System.Windows.Forms.Label();
        this.textBoxName = new WinControls.TextBoxes.ExtendedTextBox();
        this.labelColour = new System.Windows.Forms.Label();
        this.panelColour = new System.Windows.Forms.Panel();
        this.buttonColour = new System.Windows.Forms.Button();
        this.buttonOK = new System.Windows.Forms.Button();
        this.buttonCancel = new System.Windows.Forms.Button();
        this.colorDialog = new System.Windows.Forms.ColorDialog();
        this.SuspendLayout();
        // 
        // labelName
        // 
        this.labelName.AutoSize = true;
        this.labelName.Location = new System.Drawing.Point(12, 15);
        this.labelName.Name = "labelName";
        this.labelName.Size = new System.Drawing.Size(38, 13);
        this.labelName.TabIndex = 0;
        this.labelName.Text = "Name:";
        // 
        // textBoxName
        // 
        this.textBoxName.KeyboardHighlightSelection = System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control;
        this.textBoxName.Location = new System.Drawing.Point(70, 12);
        this.textBoxName.Name = "textBoxName";
        this.textBoxName.Size = new System.Drawing.Size(222, 20);
        this.textBoxName.TabIndex = 1;
        // 
        // labelColour
        // 
        this.labelColour.AutoSize = true;
        this.labelColour.Location = new System.Drawing.Point(12, 46);
        this.labelColour.Name = "labelColour";
        this.labelColour.Size = new System.Drawing.Size(40, 13);
        this.labelColour.TabIndex = 2;
        this.labelColour.Text = "Colour:";
        // 
        // panelColour
        // 
        this.panelColour.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.panelColour.Location = new System.Drawing.Point(70, 41);
        this.panelColour.Name = "panelColour";
        this.panelColour.Size = new System.Drawing.Size(40, 23);
        this.panelColour.TabIndex = 3;
        // 
        // buttonColour
        // 
        this.buttonColour.Location = new System.Drawing.Point(116, 41);
        this.buttonColour.Name = "buttonColour";
        this.buttonColour.Size = new System.Drawing.Size(75, 23);
        this.buttonColour.TabIndex = 4;
        this.buttonColour.Text = "Choose...";
        this.toolTip.SetToolTip(this.buttonColour, "Choose the group colour");
        this.buttonColour.UseVisualStyleBackColor = true;
        this.buttonColour.Click += new System.EventHandler(this.buttonColour_Click);
        // 
        // buttonOK
        // 
        this.buttonOK.Location = new System.Drawing.Point(136, 85);
        this.buttonOK.Name = "buttonOK";
        this.buttonOK.Size = new System.Drawing.Size(75, 23);
        this.buttonOK.TabIndex = 5;
        this.buttonOK.Text = "OK";
        this.buttonOK.UseVisualStyleBackColor = true;
        this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
        // 
        // buttonCancel
        // 
        this.buttonCancel.Location = new System.Drawing.Point(217, 85);
        this.buttonCancel.Name = "buttonCancel";
        this.buttonCancel.Size = new System.Drawing.Size(75, 23);
        this.buttonCancel.TabIndex = 6;
        this.buttonCancel.Text = "Cancel";
        this.buttonCancel.UseVisualStyleBackColor = true;
        this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
        // 
        // colorDialog
        // 
        this.colorDialog.FullOpen = true;
        // 
        // GroupEditorForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(304, 120);
        this.Controls.Add(this.labelName);
        this.Controls.Add(this.textBoxName);
        this.Controls.Add(this.labelColour);
        this.Controls.Add(this.panelColour);
        this.Controls.Add(this.buttonColour);
        this.Controls.Add(this.buttonOK);
        this.Controls.Add(this.buttonCancel);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "GroupEditorForm";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Group";
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.GroupEditorForm_FormClosed);
        this.Load += new System.EventHandler(this.GroupEditorForm_Load);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
    #endregion Windows Form Designer generated code
}// End GroupEditorForm
