public sealed partial class InputDialog
{
    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.labelName = new System.Windows.Forms.Label();
        this.labelPath = new System.Windows.Forms.Label();
        this.labelGroup = new System.Windows.Forms.Label();
        this.labelType = new System.Windows.Forms.Label();
        this.textBoxName = new WinControls.TextBoxes.ExtendedTextBox();
        this.textBoxPath = new WinControls.TextBoxes.ExtendedTextBox();
        this.comboBoxGroup = new System.Windows.Forms.ComboBox();
        this.radioButtonFile = new System.Windows.Forms.RadioButton();
        this.radioButtonFolder = new System.Windows.Forms.RadioButton();
        this.radioButtonURL = new System.Windows.Forms.RadioButton();
        this.buttonOK = new System.Windows.Forms.Button();
        this.buttonCancel = new System.Windows.Forms.Button();
        this.buttonFile = new System.Windows.Forms.Button();
        this.buttonFolder = new System.Windows.Forms.Button();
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
        this.textBoxName.KeyboardHighlightSelection = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
        this.textBoxName.Location = new System.Drawing.Point(70, 12);
        this.textBoxName.Name = "textBoxName";
        this.textBoxName.Size = new System.Drawing.Size(316, 20);
        this.textBoxName.TabIndex = 1;
        // 
        // labelPath
        // 
        this.labelPath.AutoSize = true;
        this.labelPath.Location = new System.Drawing.Point(12, 42);
        this.labelPath.Name = "labelPath";
        this.labelPath.Size = new System.Drawing.Size(32, 13);
        this.labelPath.TabIndex = 2;
        this.labelPath.Text = "Path:";
        // 
        // textBoxPath
        // 
        this.textBoxPath.KeyboardHighlightSelection = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
        this.textBoxPath.Location = new System.Drawing.Point(70, 39);
        this.textBoxPath.Name = "textBoxPath";
        this.textBoxPath.Size = new System.Drawing.Size(196, 20);
        this.textBoxPath.TabIndex = 3;
        // 
        // buttonFile
        // 
        this.buttonFile.Location = new System.Drawing.Point(272, 37);
        this.buttonFile.Name = "buttonFile";
        this.buttonFile.Size = new System.Drawing.Size(54, 23);
        this.buttonFile.TabIndex = 4;
        this.buttonFile.Text = "File...";
        this.toolTip.SetToolTip(this.buttonFile, "Browse for a file");
        this.buttonFile.UseVisualStyleBackColor = true;
        this.buttonFile.Click += new System.EventHandler(this.buttonFile_Click);
        // 
        // buttonFolder
        // 
        this.buttonFolder.Location = new System.Drawing.Point(332, 37);
        this.buttonFolder.Name = "buttonFolder";
        this.buttonFolder.Size = new System.Drawing.Size(54, 23);
        this.buttonFolder.TabIndex = 5;
        this.buttonFolder.Text = "Folder...";
        this.toolTip.SetToolTip(this.buttonFolder, "Browse for a folder");
        this.buttonFolder.UseVisualStyleBackColor = true;
        this.buttonFolder.Click += new System.EventHandler(this.buttonFolder_Click);
        // 
        // labelGroup
        // 
        this.labelGroup.AutoSize = true;
        this.labelGroup.Location = new System.Drawing.Point(12, 69);
        this.labelGroup.Name = "labelGroup";
        this.labelGroup.Size = new System.Drawing.Size(39, 13);
        this.labelGroup.TabIndex = 6;
        this.labelGroup.Text = "Group:";
        // 
        // comboBoxGroup
        // 
        this.comboBoxGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxGroup.FormattingEnabled = true;
        this.comboBoxGroup.Location = new System.Drawing.Point(70, 66);
        this.comboBoxGroup.Name = "comboBoxGroup";
        this.comboBoxGroup.Size = new System.Drawing.Size(316, 21);
        this.comboBoxGroup.TabIndex = 7;
        // 
        // labelType
        // 
        this.labelType.AutoSize = true;
        this.labelType.Location = new System.Drawing.Point(12, 97);
        this.labelType.Name = "labelType";
        this.labelType.Size = new System.Drawing.Size(34, 13);
        this.labelType.TabIndex = 8;
        this.labelType.Text = "Type:";
        // 
        // radioButtonFile
        // 
        this.radioButtonFile.AutoSize = true;
        this.radioButtonFile.Location = new System.Drawing.Point(70, 95);
        this.radioButtonFile.Name = "radioButtonFile";
        this.radioButtonFile.Size = new System.Drawing.Size(41, 17);
        this.radioButtonFile.TabIndex = 9;
        this.radioButtonFile.TabStop = true;
        this.radioButtonFile.Text = "File";
        this.radioButtonFile.UseVisualStyleBackColor = true;
        // 
        // radioButtonFolder
        // 
        this.radioButtonFolder.AutoSize = true;
        this.radioButtonFolder.Location = new System.Drawing.Point(140, 95);
        this.radioButtonFolder.Name = "radioButtonFolder";
        this.radioButtonFolder.Size = new System.Drawing.Size(54, 17);
        this.radioButtonFolder.TabIndex = 10;
        this.radioButtonFolder.Text = "Folder";
        this.radioButtonFolder.UseVisualStyleBackColor = true;
        // 
        // radioButtonURL
        // 
        this.radioButtonURL.AutoSize = true;
        this.radioButtonURL.Location = new System.Drawing.Point(220, 95);
        this.radioButtonURL.Name = "radioButtonURL";
        this.radioButtonURL.Size = new System.Drawing.Size(47, 17);
        this.radioButtonURL.TabIndex = 11;
        this.radioButtonURL.Text = "URL";
        this.radioButtonURL.UseVisualStyleBackColor = true;
        // 
        // buttonOK
        // 
        this.buttonOK.Location = new System.Drawing.Point(230, 128);
        this.buttonOK.Name = "buttonOK";
        this.buttonOK.Size = new System.Drawing.Size(75, 23);
        this.buttonOK.TabIndex = 12;
        this.buttonOK.Text = "OK";
        this.buttonOK.UseVisualStyleBackColor = true;
        this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
        // 
        // buttonCancel
        // 
        this.buttonCancel.Location = new System.Drawing.Point(311, 128);
        this.buttonCancel.Name = "buttonCancel";
        this.buttonCancel.Size = new System.Drawing.Size(75, 23);
        this.buttonCancel.TabIndex = 13;
        this.buttonCancel.Text = "Cancel";
        this.buttonCancel.UseVisualStyleBackColor = true;
        this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
        // 
        // InputDialog
        // 
        this.AcceptButton = this.buttonOK;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.buttonCancel;
        this.ClientSize = new System.Drawing.Size(398, 163);
        this.Controls.Add(this.labelName);
        this.Controls.Add(this.textBoxName);
        this.Controls.Add(this.labelPath);
        this.Controls.Add(this.textBoxPath);
        this.Controls.Add(this.buttonFile);
        this.Controls.Add(this.buttonFolder);
        this.Controls.Add(this.labelGroup);
        this.Controls.Add(this.comboBoxGroup);
        this.Controls.Add(this.labelType);
        this.Controls.Add(this.radioButtonFile);
        this.Controls.Add(this.radioButtonFolder);
        this.Controls.Add(this.radioButtonURL);
        this.Controls.Add(this.buttonOK);
        this.Controls.Add(this.buttonCancel);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "InputDialog";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Shortcut";
        this.Load += new System.EventHandler(this.InputDialog_Load);
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion
}
