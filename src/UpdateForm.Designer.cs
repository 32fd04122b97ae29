/// <summary>
/// UpdateForm to check, download and update to new version.
/// </summary>
public sealed partial class UpdateForm : TooltipForm
{
    #region Fields
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label labelStatus;
    private System.Windows.Forms.Button buttonCancel;
    private System.Windows.Forms.Button buttonUpdate;
    private System.ComponentModel.BackgroundWorker backgroundWorker;
    private System.Windows.Forms.Label labelMessage;
    private System.Windows.Forms.ProgressBar progressBarUpdate;
    #endregion Fields
    #region Ctor
    /// <summary>
    /// Constructor of UpdateForm.cs
    /// </summary>
    public UpdateForm()
    {
        InitializeComponent();
    }// End Constructor of UpdateForm.cs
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
        this.labelStatus = new System.Windows.Forms.Label();
        this.buttonCancel = new System.Windows.Forms.Button();
        this.buttonUpdate = new System.Windows.Forms.Button();
        this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
        this.labelMessage = new System.Windows.Forms.Label();
        this.progressBarUpdate = new System.Windows.Forms.ProgressBar();
        this.SuspendLayout();
        // 
        // labelStatus
        // 
        this.labelStatus.AutoSize = true;
        this.labelStatus.Location = new System.Drawing.Point(25, 59);
        this.labelStatus.Name = "labelStatus";
        this.labelStatus.Size = new System.Drawing.Size(49, 13);
        this.labelStatus.TabIndex = 1;
        this.labelStatus.Text = "Status : ";
        // 
        // buttonCancel
        // 
        this.buttonCancel.Location = new System.Drawing.Point(191, 91);
        this.buttonCancel.Name = "buttonCancel";
        this.buttonCancel.Size = new System.Drawing.Size(89, 23);
        this.buttonCancel.TabIndex = 5;
        this.buttonCancel.Text = "Cancel";
        this.buttonCancel.UseVisualStyleBackColor = true;
        this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
        // 
        // buttonUpdate
        // 
        this.buttonUpdate.Location = new System.Drawing.Point(96, 91);
        this.buttonUpdate.Name = "buttonUpdate";
        this.buttonUpdate.Size = new System.Drawing.Size(89, 23);
        this.buttonUpdate.TabIndex = 4;
        this.buttonUpdate.Text = "Update";
        this.buttonUpdate.UseVisualStyleBackColor = true;
        this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
        // 
        // backgroundWorker
        // 
        this.backgroundWorker.WorkerReportsProgress = true;
        this.backgroundWorker.WorkerSupportsCancellation = true;
        this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorker_DoWork);
        this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackgroundWorker_RunWorkerCompleted);
        // 
        // labelMessage
        // 
        this.labelMessage.AutoSize = true;
        this.labelMessage.Location = new System.Drawing.Point(25, 25);
        this.labelMessage.Name = "labelMessage";
        this.labelMessage.Size = new System.Drawing.Size(86, 13);
        this.labelMessage.TabIndex = 0;
        this.labelMessage.Text = "Status Message:";
        // 
        // progressBarUpdate
        // 
        this.progressBarUpdate.Location = new System.Drawing.Point(28, 53);
        this.progressBarUpdate.Name = "progressBarUpdate";
        this.progressBarUpdate.Size = new System.Drawing.Size(252, 23);
        this.progressBarUpdate.TabIndex = 7;
        // 
        // UpdateForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(308, 128);
        this.Controls.Add(this.progressBarUpdate);
        this.Controls.Add(this.labelMessage);
        this.Controls.Add(this.buttonCancel);
        this.Controls.Add(this.buttonUpdate);
        this.Controls.Add(this.labelStatus);
        this.Name = "UpdateForm";
        this.Text = "Update";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmUpdate_FormClosing);
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmUpdate_FormClosed);
        this.Load += new System.EventHandler(this.FrmUpdate_Load);
        this.ResumeLayout(false);
        this.PerformLayout();

    }// End.

    #endregion Windows Form Designer generated code
}// End class UpdateForm
