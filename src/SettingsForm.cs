#region Using Directives

using System;
using System.Windows.Forms;

#endregion Using Directives

/// <summary>
/// Settings dialog
/// </summary>
public sealed partial class SettingsForm : TooltipForm
{
	#region Event Handlers

	/// <summary>
	/// Handles our load event. Do initial work here.
	/// </summary>
	/// <param name="sender">The object passing the event.</param>
	/// <param name="e">The event parameters.</param>
	private void frmSettings_Load(object sender, EventArgs e)
	{
        try
            {
                ErrorReporter.Trace("frmSettings_Load");
                SetupForm();
            }
        catch (Exception ex)
        {
            // A failure part way through loading is swallowed, so the form still opens with the
            // fields set so far.
            ErrorReporter.Trace(ex);
        }
	}//End method.
	/// <summary>
	/// Handles form closed event. Release form resources, if any required.
	/// </summary>
	/// <param name="sender">The object that is passing the event.</param>
	/// <param name="e">the event parameters.</param>
	private void frmSettings_FormClosed(object sender, FormClosedEventArgs e)
	{
		try
		{
			ErrorReporter.Trace("frmSettings_FormClosed");
		}
		catch (Exception ex)
		{
			ErrorReporter.Trace(ex);
		}
	}//End form closed event handler method.
	/// <summary>
	/// Handles the OK button click event.
	/// </summary>
	/// <param name="sender">The object that is passing the event.</param>
	/// <param name="e">The event parameters.</param>
	private void buttonOK_Click(object sender, EventArgs e)
	{
		try
		{
			ErrorReporter.Trace("buttonOK_Click");
			// SaveSettings sets DialogResult only when the port is valid, so a rejected port
			// leaves the dialog open.
			SaveSettings();
		}
		catch (Exception ex)
		{
			ErrorReporter.Trace(ex);
		}
	}// End  OK_Click method.
	/// <summary>
	/// Handles the Cancel button click event.
	/// </summary>
	/// <param name="sender">The object that is passing the event.</param>
	/// <param name="e">The event parameters.</param>
	private void buttonCancel_Click(object sender, EventArgs e)
	{
		try
		{
			// Nothing is written to LicenseHost on Cancel.
			CloseForm();
		}
		catch (Exception ex)
		{
			ErrorReporter.Trace(ex);
		}
	}// End. Cancel Click method.
	/// <summary>
	/// Handles the Checked Changed event.
	/// </summary>
	/// <param name="sender">The object that is passing the event.</param>
	/// <param name="e">The event parameters.</param>
	private void checkBoxUseDefaultCredentials_CheckedChanged(object sender, EventArgs e)
	{
		UpdateUseDefaultCredentialsCheckbox();
	}// End. UseDefaultCredentials CheckedChanged method.

	#endregion Event Handlers
	#region Low-Level Methods
	/// <summary>
	/// Prepares the form for display.
	/// </summary>
	private void SetupForm()
	{
		LoadDefaultValues();
	}//End SetupForm method.
	/// <summary>
	/// Loads default settings value from settings.
	/// </summary>
	private void LoadDefaultValues()
	{
		checkBoxAutoSynchronize.Checked = LicenseHost.IsAutoSynchronize();
		textBoxProxyServer.Text = LicenseHost.GetProxyServer();
		textBoxProxyPort.Text = LicenseHost.GetProxyPort();
		// Setting Checked raises CheckedChanged only when the value changes, so the username and
		// password boxes are disabled only when the stored value is true; otherwise they keep
		// their designer default of enabled.
		checkBoxProxyDefaultCredentials.Checked = LicenseHost.IsProxyUseDefaultCredentials();
		textBoxProxyUsername.Text = LicenseHost.GetProxyUsername();
		textBoxProxyUserPassword.Text = LicenseHost.GetProxyUserPassword();
	}//End LoadDefaultValues method.
	/// <summary>
	/// Save default settings value in settings.
	/// </summary>
	private void SaveSettings()
	{
		// Auto-synchronize is saved before the port is checked, so it is kept even when the port
		// is rejected.
		LicenseHost.SetAutoSynchronize(checkBoxAutoSynchronize.Checked);
		bool isOK = false;
		int check;
		// An empty port is accepted; otherwise the text must parse as Int32, so "8080" passes and
		// "80a" does not.
		if (textBoxProxyPort.Text != string.Empty)
		{
			check = 0;
			isOK = int.TryParse(textBoxProxyPort.Text, out check);					
		}
		else
			isOK = true;

		if (isOK == true)
		{
			// The port is stored as the text typed, not as the parsed number.
			LicenseHost.SetProxySettings(textBoxProxyServer.Text, textBoxProxyPort.Text, checkBoxProxyDefaultCredentials.Checked, textBoxProxyUsername.Text, textBoxProxyUserPassword.Text);
			
			// Setting DialogResult on a modal form closes it.
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
			
		}
		else
		{
			string message = "Please provide only numerical value in Port";
			MessageBox.Show(message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}
	}//End SaveSettings method.
	/// <summary>
	/// Update availability of the username and password fields.
	/// </summary>
	private void UpdateUseDefaultCredentialsCheckbox() 
	{
		textBoxProxyUsername.Enabled = !checkBoxProxyDefaultCredentials.Checked;
		textBoxProxyUserPassword.Enabled = !checkBoxProxyDefaultCredentials.Checked;				
	}// End. Update.

	#endregion Low-Level Methods
}// End
