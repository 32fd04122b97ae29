public sealed partial class InputDialog
{
    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.label1 = new System.Windows.Forms.Label();
        this.label2 = new System.Windows.Forms.Label();
        this.label3 = new System.Windows.Forms.Label();
        this.label4 = new System.Windows.Forms.Label();
        this.extendedTextBox1 = new WinControls.TextBoxes.ExtendedTextBox();
        this.extendedTextBox2 = new WinControls.TextBoxes.ExtendedTextBox();
        this.comboBox1 = new System.Windows.Forms.ComboBox();
        this.radioButton1 = new System.Windows.Forms.RadioButton();
        this.radioButton2 = new System.Windows.Forms.RadioButton();
        this.radioButton3 = new System.Windows.Forms.RadioButton();
        this.button1 = new System.Windows.Forms.Button();
        this.button2 = new System.Windows.Forms.Button();
        this.button3 = new System.Windows.Forms.Button();
        this.button4 = new System.Windows.Forms.Button();
        this.SuspendLayout();
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(12, 15);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(38, 13);
        this.label1.TabIndex = 0;
        this.label1.Text = "Name:";
        // 
        // extendedTextBox1
        // 
        this.extendedTextBox1.KeyboardHighlightSelection = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
        this.extendedTextBox1.Location = new System.Drawing.Point(70, 12);
        this.extendedTextBox1.Name = "extendedTextBox1";
        this.extendedTextBox1.Size = new System.Drawing.Size(316, 20);
        this.extendedTextBox1.TabIndex = 1;
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(12, 42);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(32, 13);
        this.label2.TabIndex = 2;
        this.label2.Text = "Path:";
        // 
        // extendedTextBox2
        // 
        this.extendedTextBox2.KeyboardHighlightSelection = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
        this.extendedTextBox2.Location = new System.Drawing.Point(70, 39);
        this.extendedTextBox2.Name = "extendedTextBox2";
        this.extendedTextBox2.Size = new System.Drawing.Size(196, 20);
        this.extendedTextBox2.TabIndex = 3;
        // 
        // button3
        // 
        this.button3.Location = new System.Drawing.Point(272, 37);
        this.button3.Name = "button3";
        this.button3.Size = new System.Drawing.Size(54, 23);
        this.button3.TabIndex = 4;
        this.button3.Text = "File...";
        this.toolTip.SetToolTip(this.button3, "Browse for a file");
        this.button3.UseVisualStyleBackColor = true;
        this.button3.Click += new System.EventHandler(this.button3_Click);
        // 
        // button4
        // 
        this.button4.Location = new System.Drawing.Point(332, 37);
        this.button4.Name = "button4";
        this.button4.Size = new System.Drawing.Size(54, 23);
        this.button4.TabIndex = 5;
        this.button4.Text = "Folder...";
        this.toolTip.SetToolTip(this.button4, "Browse for a folder");
        this.button4.UseVisualStyleBackColor = true;
        this.button4.Click += new System.EventHandler(this.button4_Click);
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Location = new System.Drawing.Point(12, 69);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(39, 13);
        this.label3.TabIndex = 6;
        this.label3.Text = "Group:";
        // 
        // comboBox1
        // 
        this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBox1.FormattingEnabled = true;
        this.comboBox1.Location = new System.Drawing.Point(70, 66);
        this.comboBox1.Name = "comboBox1";
        this.comboBox1.Size = new System.Drawing.Size(316, 21);
        this.comboBox1.TabIndex = 7;
        // 
        // label4
        // 
        this.label4.AutoSize = true;
        this.label4.Location = new System.Drawing.Point(12, 97);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(34, 13);
        this.label4.TabIndex = 8;
        this.label4.Text = "Type:";
        // 
        // radioButton1
        // 
        this.radioButton1.AutoSize = true;
        this.radioButton1.Location = new System.Drawing.Point(70, 95);
        this.radioButton1.Name = "radioButton1";
        this.radioButton1.Size = new System.Drawing.Size(41, 17);
        this.radioButton1.TabIndex = 9;
        this.radioButton1.TabStop = true;
        this.radioButton1.Text = "File";
        this.radioButton1.UseVisualStyleBackColor = true;
        // 
        // radioButton2
        // 
        this.radioButton2.AutoSize = true;
        this.radioButton2.Location = new System.Drawing.Point(140, 95);
        this.radioButton2.Name = "radioButton2";
        this.radioButton2.Size = new System.Drawing.Size(54, 17);
        this.radioButton2.TabIndex = 10;
        this.radioButton2.Text = "Folder";
        this.radioButton2.UseVisualStyleBackColor = true;
        // 
        // radioButton3
        // 
        this.radioButton3.AutoSize = true;
        this.radioButton3.Location = new System.Drawing.Point(220, 95);
        this.radioButton3.Name = "radioButton3";
        this.radioButton3.Size = new System.Drawing.Size(47, 17);
        this.radioButton3.TabIndex = 11;
        this.radioButton3.Text = "URL";
        this.radioButton3.UseVisualStyleBackColor = true;
        // 
        // button1
        // 
        this.button1.Location = new System.Drawing.Point(230, 128);
        this.button1.Name = "button1";
        this.button1.Size = new System.Drawing.Size(75, 23);
        this.button1.TabIndex = 12;
        this.button1.Text = "OK";
        this.button1.UseVisualStyleBackColor = true;
        this.button1.Click += new System.EventHandler(this.button1_Click);
        // 
        // button2
        // 
        this.button2.Location = new System.Drawing.Point(311, 128);
        this.button2.Name = "button2";
        this.button2.Size = new System.Drawing.Size(75, 23);
        this.button2.TabIndex = 13;
        this.button2.Text = "Cancel";
        this.button2.UseVisualStyleBackColor = true;
        this.button2.Click += new System.EventHandler(this.button2_Click);
        // 
        // InputDialog
        // 
        this.AcceptButton = this.button1;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.button2;
        this.ClientSize = new System.Drawing.Size(398, 163);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.extendedTextBox1);
        this.Controls.Add(this.label2);
        this.Controls.Add(this.extendedTextBox2);
        this.Controls.Add(this.button3);
        this.Controls.Add(this.button4);
        this.Controls.Add(this.label3);
        this.Controls.Add(this.comboBox1);
        this.Controls.Add(this.label4);
        this.Controls.Add(this.radioButton1);
        this.Controls.Add(this.radioButton2);
        this.Controls.Add(this.radioButton3);
        this.Controls.Add(this.button1);
        this.Controls.Add(this.button2);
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
