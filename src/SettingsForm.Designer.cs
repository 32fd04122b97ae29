/// <summary>
/// Settings dialog
/// </summary>
public sealed partial class SettingsForm : TooltipForm
{
    #region Fields
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.CheckBox checkBoxAutoSynchronize;
    private System.Windows.Forms.Button buttonOK;
    private System.Windows.Forms.Button buttonCancel;
    private System.Windows.Forms.TabControl tabControlSettings;
    private System.Windows.Forms.TabPage tabPageGeneral;
    private System.Windows.Forms.TabPage tabPageProxy;
    private System.Windows.Forms.TextBox textBoxProxyUserPassword;
    private System.Windows.Forms.TextBox textBoxProxyUsername;
    private System.Windows.Forms.CheckBox checkBoxProxyDefaultCredentials;
    private System.Windows.Forms.Label labelProxyServer;
    private System.Windows.Forms.Label labelProxyPort;
    private System.Windows.Forms.TextBox textBoxProxyPort;
    private System.Windows.Forms.TextBox textBoxProxyServer;
    private System.Windows.Forms.Label labelProxyPassword;
    private System.Windows.Forms.Label labelProxyUsername;
    #endregion Fields
    #region Ctor
    /// <summary>
    /// Constructor of SettingsForm.cs
    /// </summary>
    public SettingsForm()
    {
        InitializeComponent();
    }// End Constructor of SettingsForm.cs
    #endregion Ctor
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
        this.checkBoxAutoSynchronize = new System.Windows.Forms.CheckBox();
        this.buttonCancel = new System.Windows.Forms.Button();
        this.buttonOK = new System.Windows.Forms.Button();
        this.tabControlSettings = new System.Windows.Forms.TabControl();
        this.tabPageGeneral = new System.Windows.Forms.TabPage();
        this.tabPageProxy = new System.Windows.Forms.TabPage();
        this.labelProxyPassword = new System.Windows.Forms.Label();
        this.labelProxyUsername = new System.Windows.Forms.Label();
        this.textBoxProxyUserPassword = new System.Windows.Forms.TextBox();
        this.textBoxProxyUsername = new System.Windows.Forms.TextBox();
        this.checkBoxProxyDefaultCredentials = new System.Windows.Forms.CheckBox();
        this.labelProxyServer = new System.Windows.Forms.Label();
        this.labelProxyPort = new System.Windows.Forms.Label();
        this.textBoxProxyPort = new System.Windows.Forms.TextBox();
        this.textBoxProxyServer = new System.Windows.Forms.TextBox();
        this.tabControlSettings.SuspendLayout();
        this.tabPageGeneral.SuspendLayout();
        this.tabPageProxy.SuspendLayout();
        this.SuspendLayout();
        // 
        // checkBoxAutoSynchronize
        // 
        this.checkBoxAutoSynchronize.AutoSize = true;
        this.checkBoxAutoSynchronize.Location = new System.Drawing.Point(20, 20);
        this.checkBoxAutoSynchronize.Name = "checkBoxAutoSynchronize";
        this.checkBoxAutoSynchronize.Size = new System.Drawing.Size(244, 17);
        this.checkBoxAutoSynchronize.TabIndex = 0;
        this.checkBoxAutoSynchronize.Text = "Automatically syncronize data during application start";
        this.checkBoxAutoSynchronize.UseVisualStyleBackColor = true;
        // 
        // buttonCancel
        // 
        this.buttonCancel.Location = new System.Drawing.Point(274, 225);
        this.buttonCancel.Name = "buttonCancel";
        this.buttonCancel.Size = new System.Drawing.Size(75, 23);
        this.buttonCancel.TabIndex = 2;
        this.buttonCancel.Text = "Cancel";
        this.buttonCancel.UseVisualStyleBackColor = true;
        this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
        // 
        // buttonOK
        // 
        this.buttonOK.Location = new System.Drawing.Point(193, 225);
        this.buttonOK.Name = "buttonOK";
        this.buttonOK.Size = new System.Drawing.Size(75, 23);
        this.buttonOK.TabIndex = 1;
        this.buttonOK.Text = "OK";
        this.buttonOK.UseVisualStyleBackColor = true;
        this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
        // 
        // tabControlSettings
        // 
        this.tabControlSettings.Controls.Add(this.tabPageGeneral);
        this.tabControlSettings.Controls.Add(this.tabPageProxy);
        this.tabControlSettings.Location = new System.Drawing.Point(12, 12);
        this.tabControlSettings.Name = "tabControlSettings";
        this.tabControlSettings.SelectedIndex = 0;
        this.tabControlSettings.Size = new System.Drawing.Size(338, 207);
        this.tabControlSettings.TabIndex = 4;
        // 
        // tabPageGeneral
        // 
        this.tabPageGeneral.Controls.Add(this.checkBoxAutoSynchronize);
        this.tabPageGeneral.Location = new System.Drawing.Point(4, 22);
        this.tabPageGeneral.Name = "tabPageGeneral";
        this.tabPageGeneral.Padding = new System.Windows.Forms.Padding(3);
        this.tabPageGeneral.Size = new System.Drawing.Size(330, 181);
        this.tabPageGeneral.TabIndex = 0;
        this.tabPageGeneral.Text = "General";
        this.tabPageGeneral.UseVisualStyleBackColor = true;
        // 
        // tabPageProxy
        // 
        this.tabPageProxy.Controls.Add(this.labelProxyPassword);
        this.tabPageProxy.Controls.Add(this.labelProxyUsername);
        this.tabPageProxy.Controls.Add(this.textBoxProxyUserPassword);
        this.tabPageProxy.Controls.Add(this.textBoxProxyUsername);
        this.tabPageProxy.Controls.Add(this.checkBoxProxyDefaultCredentials);
        this.tabPageProxy.Controls.Add(this.labelProxyServer);
        this.tabPageProxy.Controls.Add(this.labelProxyPort);
        this.tabPageProxy.Controls.Add(this.textBoxProxyPort);
        this.tabPageProxy.Controls.Add(this.textBoxProxyServer);
        this.tabPageProxy.Location = new System.Drawing.Point(4, 22);
        this.tabPageProxy.Name = "tabPageProxy";
        this.tabPageProxy.Padding = new System.Windows.Forms.Padding(3);
        this.tabPageProxy.Size = new System.Drawing.Size(330, 181);
        this.tabPageProxy.TabIndex = 1;
        this.tabPageProxy.Text = "Proxy";
        this.tabPageProxy.UseVisualStyleBackColor = true;
        // 
        // labelProxyPassword
        // 
        this.labelProxyPassword.AutoSize = true;
        this.labelProxyPassword.Location = new System.Drawing.Point(20, 143);
        this.labelProxyPassword.Name = "labelProxyPassword";
        this.labelProxyPassword.Size = new System.Drawing.Size(53, 13);
        this.labelProxyPassword.TabIndex = 8;
        this.labelProxyPassword.Text = "Password";
        // 
        // labelProxyUsername
        // 
        this.labelProxyUsername.AutoSize = true;
        this.labelProxyUsername.Location = new System.Drawing.Point(20, 117);
        this.labelProxyUsername.Name = "labelProxyUsername";
        this.labelProxyUsername.Size = new System.Drawing.Size(55, 13);
        this.labelProxyUsername.TabIndex = 7;
        this.labelProxyUsername.Text = "Username";
        // 
        // textBoxProxyUserPassword
        // 
        this.textBoxProxyUserPassword.Location = new System.Drawing.Point(89, 140);
        this.textBoxProxyUserPassword.Name = "textBoxProxyUserPassword";
        this.textBoxProxyUserPassword.Size = new System.Drawing.Size(214, 20);
        this.textBoxProxyUserPassword.TabIndex = 6;
        this.textBoxProxyUserPassword.UseSystemPasswordChar = true;
        // 
        // textBoxProxyUsername
        // 
        this.textBoxProxyUsername.Location = new System.Drawing.Point(89, 114);
        this.textBoxProxyUsername.Name = "textBoxProxyUsername";
        this.textBoxProxyUsername.Size = new System.Drawing.Size(214, 20);
        this.textBoxProxyUsername.TabIndex = 5;
        // 
        // checkBoxProxyDefaultCredentials
        // 
        this.checkBoxProxyDefaultCredentials.AutoSize = true;
        this.checkBoxProxyDefaultCredentials.Location = new System.Drawing.Point(23, 91);
        this.checkBoxProxyDefaultCredentials.Name = "checkBoxProxyDefaultCredentials";
        this.checkBoxProxyDefaultCredentials.Size = new System.Drawing.Size(147, 17);
        this.checkBoxProxyDefaultCredentials.TabIndex = 4;
        this.checkBoxProxyDefaultCredentials.Text = "Use Default Credentials";
        this.checkBoxProxyDefaultCredentials.UseVisualStyleBackColor = true;
        this.checkBoxProxyDefaultCredentials.CheckedChanged += new System.EventHandler(this.checkBoxUseDefaultCredentials_CheckedChanged);
        // 
        // labelProxyServer
        // 
        this.labelProxyServer.AutoSize = true;
        this.labelProxyServer.Location = new System.Drawing.Point(20, 20);
        this.labelProxyServer.Name = "labelProxyServer";
        this.labelProxyServer.Size = new System.Drawing.Size(29, 13);
        this.labelProxyServer.TabIndex = 3;
        this.labelProxyServer.Text = "Server";
        // 
        // labelProxyPort
        // 
        this.labelProxyPort.AutoSize = true;
        this.labelProxyPort.Location = new System.Drawing.Point(20, 47);
        this.labelProxyPort.Name = "labelProxyPort";
        this.labelProxyPort.Size = new System.Drawing.Size(26, 13);
        this.labelProxyPort.TabIndex = 2;
        this.labelProxyPort.Text = "Port*";
        // 
        // textBoxProxyPort
        // 
        this.textBoxProxyPort.Location = new System.Drawing.Point(89, 44);
        this.textBoxProxyPort.Name = "textBoxProxyPort";
        this.textBoxProxyPort.Size = new System.Drawing.Size(214, 20);
        this.textBoxProxyPort.TabIndex = 1;
        // 
        // textBoxProxyServer
        // 
        this.textBoxProxyServer.Location = new System.Drawing.Point(89, 17);
        this.textBoxProxyServer.Name = "textBoxProxyServer";
        this.textBoxProxyServer.Size = new System.Drawing.Size(214, 20);
        this.textBoxProxyServer.TabIndex = 0;
        // 
        // SettingsForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(362, 259);
        this.Controls.Add(this.tabControlSettings);
        this.Controls.Add(this.buttonCancel);
        this.Controls.Add(this.buttonOK);
        this.Name = "frmSettings";
        this.Text = "Settings";
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSettings_FormClosed);
        this.Load += new System.EventHandler(this.frmSettings_Load);
        this.tabControlSettings.ResumeLayout(false);
        this.tabPageGeneral.ResumeLayout(false);
        this.tabPageGeneral.PerformLayout();
        this.tabPageProxy.ResumeLayout(false);
        this.tabPageProxy.PerformLayout();
        this.ResumeLayout(false);
    }
    #endregion Windows Form Designer generated code
}// End SettingsForm
