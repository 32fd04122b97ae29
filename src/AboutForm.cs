using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

internal sealed class AboutForm : TooltipForm
{
    private IContainer components;
    private Button closeButton;
    private PictureBox logoPictureBox;
    private Label productLabel;
    private Label copyrightLabel;
    private LinkLabel websiteLinkLabel;

    public AboutForm()
    {
        InitializeComponent();
    }

    private void AboutForm_Load(object sender, EventArgs e)
    {
        try
        {
            LoadForm();
        }
        catch (Exception ex)
        {
            ErrorReporter.Trace(ex);
        }
    }

    private void websiteLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        try
        {
            // The link's own displayed text is the target, so the click opens whatever ShowInfo
            // last put there.
            System.Diagnostics.Process.Start(websiteLinkLabel.Text);
        }
        catch (Exception ex)
        {
            ErrorReporter.Trace(ex);
        }
    }

    private void LoadForm()
    {
        ShowInfo();
    }

    private void ShowInfo()
    {
        productLabel.Text = string.Format(StringResolver.ResolveString(-1527232874), Application.ProductName, Application.ProductVersion);
        copyrightLabel.Text = AppInfo.GetCopyright();
        websiteLinkLabel.Text = StringResolver.ResolveString(-1527232891);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.closeButton = new Button();
        this.logoPictureBox = new PictureBox();
        this.productLabel = new Label();
        this.copyrightLabel = new Label();
        this.websiteLinkLabel = new LinkLabel();
        ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).BeginInit();
        this.SuspendLayout();
        this.closeButton.DialogResult = DialogResult.Cancel;
        this.closeButton.Location = new Point(237, 81);
        this.closeButton.Name = StringResolver.ResolveString(-1527230771);
        this.closeButton.Size = new Size(75, 23);
        this.closeButton.TabIndex = 3;
        this.closeButton.Text = StringResolver.ResolveString(-1527230788);
        this.logoPictureBox.Image = ImageResources.GetLogo();
        this.logoPictureBox.Location = new Point(12, 9);
        this.logoPictureBox.Margin = new Padding(3, 0, 3, 0);
        this.logoPictureBox.Name = StringResolver.ResolveString(-1527228385);
        this.logoPictureBox.Size = new Size(50, 50);
        this.logoPictureBox.TabIndex = 25;
        this.logoPictureBox.TabStop = false;
        this.productLabel.AutoSize = true;
        this.productLabel.Font = new Font(StringResolver.ResolveString(-1527227578), 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.productLabel.Location = new Point(71, 9);
        this.productLabel.Margin = new Padding(6, 0, 3, 0);
        this.productLabel.MaximumSize = new Size(0, 17);
        this.productLabel.Name = StringResolver.ResolveString(-1527228403);
        this.productLabel.Size = new Size(54, 13);
        this.productLabel.TabIndex = 23;
        this.productLabel.Text = StringResolver.ResolveString(-1527227906);
        this.productLabel.TextAlign = ContentAlignment.MiddleLeft;
        this.copyrightLabel.AutoSize = true;
        this.copyrightLabel.Location = new Point(71, 28);
        this.copyrightLabel.Margin = new Padding(6, 0, 3, 0);
        this.copyrightLabel.MaximumSize = new Size(0, 17);
        this.copyrightLabel.Name = StringResolver.ResolveString(-1527227924);
        this.copyrightLabel.Size = new Size(51, 13);
        this.copyrightLabel.TabIndex = 24;
        this.copyrightLabel.Text = StringResolver.ResolveString(-1527227937);
        this.copyrightLabel.TextAlign = ContentAlignment.MiddleLeft;
        this.websiteLinkLabel.AutoSize = true;
        this.websiteLinkLabel.Location = new Point(71, 47);
        this.websiteLinkLabel.Name = StringResolver.ResolveString(-1527228262);
        this.websiteLinkLabel.Size = new Size(62, 13);
        this.websiteLinkLabel.TabIndex = 22;
        this.websiteLinkLabel.TabStop = true;
        this.websiteLinkLabel.Text = StringResolver.ResolveString(-1527228274);
        this.websiteLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(websiteLinkLabel_LinkClicked);
        AcceptButton = this.closeButton;
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.ClientSize = new Size(327, 114);
        this.Controls.Add(this.logoPictureBox);
        this.Controls.Add(this.productLabel);
        this.Controls.Add(this.copyrightLabel);
        this.Controls.Add(this.websiteLinkLabel);
        this.Controls.Add(this.closeButton);
        this.Name = StringResolver.ResolveString(-1527230810);
        this.Padding = new Padding(9);
        ShowIcon = false;
        this.Text = StringResolver.ResolveString(-1527230827);
        Load += new EventHandler(AboutForm_Load);
        ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
