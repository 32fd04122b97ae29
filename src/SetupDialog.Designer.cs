public sealed partial class SetupDialog
{
    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
        this.label1 = new System.Windows.Forms.Label();
        this.label2 = new System.Windows.Forms.Label();
        this.label3 = new System.Windows.Forms.Label();
        this.extendedTextBox1 = new WinControls.TextBoxes.ExtendedTextBox();
        this.button1 = new System.Windows.Forms.Button();
        this.linkLabel1 = new System.Windows.Forms.LinkLabel();
        this.extendedTextBox2 = new WinControls.TextBoxes.ExtendedTextBox();
        this.label4 = new System.Windows.Forms.Label();
        this.button2 = new System.Windows.Forms.Button();
        this.pictureBox1 = new System.Windows.Forms.PictureBox();
        this.label5 = new System.Windows.Forms.Label();
        this.label6 = new System.Windows.Forms.Label();
        this.label7 = new System.Windows.Forms.Label();
        this.label8 = new System.Windows.Forms.Label();
        this.button3 = new System.Windows.Forms.Button();
        this.label9 = new System.Windows.Forms.Label();
        this.extendedTextBox3 = new WinControls.TextBoxes.ExtendedTextBox();
        this.textBox1 = new System.Windows.Forms.TextBox();
        this.label10 = new System.Windows.Forms.Label();
        this.button4 = new System.Windows.Forms.Button();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
        this.SuspendLayout();
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(71, 12);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(35, 13);
        this.label1.TabIndex = 0;
        this.label1.Text = "label1";
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(71, 31);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(35, 13);
        this.label2.TabIndex = 1;
        this.label2.Text = "label2";
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Location = new System.Drawing.Point(71, 50);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(35, 13);
        this.label3.TabIndex = 2;
        this.label3.Text = "label3";
        // 
        // extendedTextBox1
        // 
        this.extendedTextBox1.KeyboardHighlightSelection = System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control;
        this.extendedTextBox1.Location = new System.Drawing.Point(110, 97);
        this.extendedTextBox1.Name = "extendedTextBox1";
        this.extendedTextBox1.Size = new System.Drawing.Size(250, 20);
        this.extendedTextBox1.TabIndex = 3;
        // 
        // button1
        // 
        this.button1.Location = new System.Drawing.Point(366, 95);
        this.button1.Name = "button1";
        this.button1.Size = new System.Drawing.Size(75, 23);
        this.button1.TabIndex = 4;
        this.button1.Text = "button1";
        this.button1.UseVisualStyleBackColor = true;
        // 
        // linkLabel1
        // 
        this.linkLabel1.AutoSize = true;
        this.linkLabel1.Location = new System.Drawing.Point(71, 69);
        this.linkLabel1.Name = "linkLabel1";
        this.linkLabel1.Size = new System.Drawing.Size(55, 13);
        this.linkLabel1.TabIndex = 5;
        this.linkLabel1.Text = "linkLabel1";
        this.linkLabel1.TabStop = true;
        // 
        // extendedTextBox2
        // 
        this.extendedTextBox2.KeyboardHighlightSelection = System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control;
        this.extendedTextBox2.Location = new System.Drawing.Point(110, 126);
        this.extendedTextBox2.Name = "extendedTextBox2";
        this.extendedTextBox2.Size = new System.Drawing.Size(250, 20);
        this.extendedTextBox2.TabIndex = 6;
        // 
        // label4
        // 
        this.label4.AutoSize = true;
        this.label4.Location = new System.Drawing.Point(12, 100);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(35, 13);
        this.label4.TabIndex = 7;
        this.label4.Text = "label4";
        // 
        // button2
        // 
        this.button2.Location = new System.Drawing.Point(366, 124);
        this.button2.Name = "button2";
        this.button2.Size = new System.Drawing.Size(75, 23);
        this.button2.TabIndex = 8;
        this.button2.Text = "button2";
        this.button2.UseVisualStyleBackColor = true;
        // 
        // pictureBox1
        // 
        this.pictureBox1.Image = ImageResources.GetLogo();
        this.pictureBox1.Location = new System.Drawing.Point(12, 12);
        this.pictureBox1.Name = "pictureBox1";
        this.pictureBox1.Size = new System.Drawing.Size(50, 50);
        this.pictureBox1.TabIndex = 9;
        this.pictureBox1.TabStop = false;
        // 
        // label5
        // 
        this.label5.AutoSize = true;
        this.label5.Location = new System.Drawing.Point(12, 129);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(35, 13);
        this.label5.TabIndex = 10;
        this.label5.Text = "label5";
        // 
        // label6
        // 
        this.label6.AutoSize = true;
        this.label6.Location = new System.Drawing.Point(12, 253);
        this.label6.Name = "label6";
        this.label6.Size = new System.Drawing.Size(35, 13);
        this.label6.TabIndex = 11;
        this.label6.Text = "label6";
        // 
        // label7
        // 
        this.label7.AutoSize = true;
        this.label7.Location = new System.Drawing.Point(12, 272);
        this.label7.Name = "label7";
        this.label7.Size = new System.Drawing.Size(35, 13);
        this.label7.TabIndex = 12;
        this.label7.Text = "label7";
        // 
        // label8
        // 
        this.label8.AutoSize = true;
        this.label8.Location = new System.Drawing.Point(12, 291);
        this.label8.Name = "label8";
        this.label8.Size = new System.Drawing.Size(35, 13);
        this.label8.TabIndex = 13;
        this.label8.Text = "label8";
        // 
        // button3
        // 
        this.button3.Location = new System.Drawing.Point(366, 153);
        this.button3.Name = "button3";
        this.button3.Size = new System.Drawing.Size(75, 23);
        this.button3.TabIndex = 14;
        this.button3.Text = "button3";
        this.button3.UseVisualStyleBackColor = true;
        // 
        // label9
        // 
        this.label9.AutoSize = true;
        this.label9.Location = new System.Drawing.Point(12, 158);
        this.label9.Name = "label9";
        this.label9.Size = new System.Drawing.Size(35, 13);
        this.label9.TabIndex = 15;
        this.label9.Text = "label9";
        // 
        // extendedTextBox3
        // 
        this.extendedTextBox3.KeyboardHighlightSelection = System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control;
        this.extendedTextBox3.Location = new System.Drawing.Point(110, 155);
        this.extendedTextBox3.Name = "extendedTextBox3";
        this.extendedTextBox3.Size = new System.Drawing.Size(250, 20);
        this.extendedTextBox3.TabIndex = 16;
        // 
        // textBox1
        // 
        this.textBox1.Multiline = true;
        this.textBox1.Location = new System.Drawing.Point(110, 184);
        this.textBox1.Name = "textBox1";
        this.textBox1.Size = new System.Drawing.Size(331, 60);
        this.textBox1.TabIndex = 17;
        // 
        // label10
        // 
        this.label10.AutoSize = true;
        this.label10.Location = new System.Drawing.Point(12, 187);
        this.label10.Name = "label10";
        this.label10.Size = new System.Drawing.Size(41, 13);
        this.label10.TabIndex = 18;
        this.label10.Text = "label10";
        // 
        // button4
        // 
        this.button4.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.button4.Location = new System.Drawing.Point(366, 310);
        this.button4.Name = "button4";
        this.button4.Size = new System.Drawing.Size(75, 23);
        this.button4.TabIndex = 19;
        this.button4.Text = "button4";
        this.button4.UseVisualStyleBackColor = true;
        // 
        // SetupDialog
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.button4;
        this.ClientSize = new System.Drawing.Size(453, 345);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.label2);
        this.Controls.Add(this.label3);
        this.Controls.Add(this.extendedTextBox1);
        this.Controls.Add(this.button1);
        this.Controls.Add(this.linkLabel1);
        this.Controls.Add(this.extendedTextBox2);
        this.Controls.Add(this.label4);
        this.Controls.Add(this.button2);
        this.Controls.Add(this.pictureBox1);
        this.Controls.Add(this.label5);
        this.Controls.Add(this.label6);
        this.Controls.Add(this.label7);
        this.Controls.Add(this.label8);
        this.Controls.Add(this.button3);
        this.Controls.Add(this.label9);
        this.Controls.Add(this.extendedTextBox3);
        this.Controls.Add(this.textBox1);
        this.Controls.Add(this.label10);
        this.Controls.Add(this.button4);
        this.Name = "SetupDialog";
        this.Text = "SetupDialog";
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion
}
