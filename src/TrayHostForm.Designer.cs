/// <summary>
/// Tray host form
/// </summary>
public sealed partial class TrayHostForm : BaseForm
{
    #region Fields
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.NotifyIcon notifyIcon;
    private TrayContextMenu contextMenuStrip;
    private MainForm mainForm;
	#endregion Fields
    #region Ctor
    /// <summary>
    /// Constructor of TrayHostForm.cs
    /// </summary>
    public TrayHostForm()
    {
        InitializeComponent();
    }// End Constructor of TrayHostForm.cs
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

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TrayHostForm));
        this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
        this.SuspendLayout();
        // 
        // notifyIcon
        // 
        this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
        this.notifyIcon.Visible = true;
        // 
        // TrayHostForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(198, 131);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Name = "NotificationForm";
        this.ShowInTaskbar = false;
        this.Text = string.Empty;
        this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.NotificationForm_FormClosed);
        this.Load += new System.EventHandler(this.NotificationForm_Load);
        this.ResumeLayout(false);
    }
    #endregion Windows Form Designer generated code
}// End TrayHostForm
