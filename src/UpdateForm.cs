using System;
using System.Diagnostics;
using System.IO;
using System.ComponentModel;
using ShortcutOrganiser.ExternalWebService; 
using System.Windows.Forms;

/// <summary>
/// Update Webservic form.
/// </summary>
public sealed partial class UpdateForm : TooltipForm
{
	#region Fields
    /// <summary>
    /// Written on the worker thread and read on the UI thread only after the worker has completed.
    /// </summary>
    private string filePath;
    /// <summary>
    /// Read through WorkerDone, whose setter never overwrites Aborted.
    /// </summary>
    private UpdateState workerDone;
	#endregion Fields
	#region Event Handlers
    /// <summary>
    /// Handles form_Load event. Do form level initialisation here.
    /// </summary>
    /// <param name="sender">The object that is passing the event.</param>
    /// <param name="e">The event parameters.</param>
	private void FrmUpdate_Load(object sender, EventArgs e)
	{
        try
        {
            ErrorReporter.Trace("frmReleaseNote_Load");
            LoadForm();
        }
        catch (Exception ex)
        {
            ErrorReporter.Trace(ex);
        }
	}//End method.
    /// <summary>
    /// Handles form closing event.
    /// </summary>
    /// <param name="sender">The object that is passing the event.</param>
    /// <param name="e">the event parameters.</param>
    private void FrmUpdate_FormClosing(object sender, FormClosingEventArgs e)
    {
        try
        {
            OnClosingForm(e);
        }
        catch (Exception ex)
        {
            ErrorReporter.Trace(ex);
        }
    }//End form closing event handler.
    /// <summary>
    /// Handles form closed event. Release form resources, if any required.
    /// </summary>
    /// <param name="sender">The object that is passing the event.</param>
    /// <param name="e">the event parameters.</param>
    private void FrmUpdate_FormClosed(object sender, FormClosedEventArgs e)
    {
        try
        {
            ErrorReporter.Trace("frmReleaseNote_FormClosed");
        
        }
        catch (Exception ex)
        {
            ErrorReporter.Trace(ex);
        }
    }//End from closed event handler.
    /// <summary>
    /// Handles Update button click event.
    /// </summary>
    /// <param name="sender">The object that is passing the event.</param>
    /// <param name="e">The event parameters.</param>
	private void buttonUpdate_Click(object sender, EventArgs e)
	{
		try
		{
            ErrorReporter.Trace("buttonUpdate_Click");
            PerformUpdate();

		}
		catch (Exception ex)
		{
            ErrorReporter.Trace(ex);
		}
	}// End. Button  click method.
    /// <summary>
    /// Handles Cancel button click event.
    /// </summary>
    /// <param name="sender">The object that is passing the event.</param>
    /// <param name="e">The event parameters.</param>
	private void buttonCancel_Click(object sender, EventArgs e)
	{
		try
		{
            CloseForm();
		}
		catch (Exception ex)
		{
            ErrorReporter.Trace(ex);
		}
	}// End. Button  click method.

    /// <summary>
    /// Handles backgroundWorker_DoWork
    /// </summary>
    /// <param name="sender">The object that is passing the event.</param>
    /// <param name="e">The event parameters.</param>
    private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
    {
        try
        {
            // Exceptions are traced here, so RunWorkerCompleted gets no error and the outcome is
            // read from WorkerDone alone.
            InvokeUpdate();
        }
        catch (Exception ex)
        {
            ErrorReporter.Trace(ex);
        }
    }// End. DoWork method.

    /// <summary>
    /// Handles backgroundWorker_RunWorkerCompleted
    /// </summary>
    /// <param name="sender">The object that is passing the event.</param>
    /// <param name="e">The event parameters.</param>
    private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        try
        {
            // RunWorkerCompleted runs on the UI thread, so controls can be touched directly from
            // here on.
            OnWorkerCompleted(e);
        }
        catch (Exception ex)
        {
            ErrorReporter.Trace(ex);
        }
    }// End. RunWorkerCompleted method.
	#endregion Event Handlers
    #region low-level Method
    /// <summary>
    /// Prepares the form on load.
    /// </summary>
    private void LoadForm()
    {
        SetupForm();
    }// End method LoadForm
    /// <summary>
    /// Reset the worker state.
    /// </summary>
    private void SetupForm()
    {
        // After an aborted check this reset has no effect, because the setter keeps Aborted for
        // the life of the form.
        WorkerDone = UpdateState.None;
    }// End method SetupForm
    /// <summary>
    /// Handle form closing.
    /// </summary>
    /// <param name="e">The event parameters.</param>
    private void OnClosingForm(FormClosingEventArgs e)
    {
        // The prompt appears only while a check is running; otherwise the form closes at once.
        if (backgroundWorker.IsBusy)
        {
            DialogResult result = MessageBox.Show(StringResolver.ResolveString(-1527232412), Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                WorkerDone = UpdateState.Aborted;
                // CancelAsync only sets CancellationPending; Aborted is recorded first so any
                // state the worker sets afterwards is ignored.
                backgroundWorker.CancelAsync();
            }
            else
            {
                // Answering No keeps the form open and the check running.
                e.Cancel = true;
            }
        }
    }// End OnClosingForm method

    /// <summary>
    /// Invoke update process.
    /// </summary>
    private void InvokeUpdate()
    {
        try
        {
            // This runs on the worker thread, so the style change is marshalled to the UI thread;
            // Invoke waits until it is done.
            if (progressBarUpdate.InvokeRequired)
            {
                progressBarUpdate.Invoke(new MethodInvoker(StartProgressMarquee));
            }

            ExternalService proxy = ServiceClientFactory.CreateServiceClient();

            // don't use the web service if there is no need.
            bool latest = proxy.IsLatestApplicationVersion(Application.ProductVersion);
            // The version comparison is left to the service, which is given
            // Application.ProductVersion.
            if (latest == true)
            {
                // current version is the latest version
                WorkerDone = UpdateState.CurrentVersion;
            }
            else
            {
                // retrieve latest version from remote storage.
                WSApplicationVersion applicationVersion = proxy.GetLatestApplicationVersion();
                // A null version or content leaves the state at None, which shows the "unable"
                // message.
                if (applicationVersion != null && applicationVersion.Content != null)
                {
                    // check responseID form web service.
                    if (applicationVersion.ResponseID == ServiceClientFactory.GetExpectedResponseId())
                    {
                        // write content to installer file
                        // download and save newer version installer to temp directory.
                        this.filePath = Path.Combine(Path.GetTempPath(), "SOInstaller_" + Guid.NewGuid().ToString() + "_" + applicationVersion.Version + ".msi");

                        // With version "2.1" the file is SOInstaller_<guid>_2.1.msi in the temp
                        // folder; the GUID keeps each download's name unique, and FileMode.Create
                        // overwrites any file of that name.
                        using (FileStream fs = new FileStream(FilePath, FileMode.Create))
                        {
                            fs.Write(applicationVersion.Content, 0, applicationVersion.Content.Length);
                        }

                        // Set only after the stream is closed, so a finished state means the whole
                        // installer is on disk.
                        WorkerDone = UpdateState.LatestVersion;

                    }// End if clause.
                    else
                    {
                        // A mismatched response ID writes no file and ends as "Update canceled".
                        WorkerDone = UpdateState.PermissionError;
                    }
                }// End if
            }// End if clause.
        }
       catch(Exception ex)
       {
            // error occur
            ErrorReporter.Trace(ex);
       }	
    }// End method InvokeUpdate
    /// <summary>
    /// Perform update.
    /// </summary>
    private void PerformUpdate()
    {
        // Only one check runs at a time.
        if (backgroundWorker.IsBusy == false)
        {
            // perform new update operation.
            SetupForm();
            // RunWorkerAsync returns at once, so IsBusy is already true when ControlStatus
            // disables the Update button.
            backgroundWorker.RunWorkerAsync();
            ControlStatus();
        }
        else
        {
            string message = "It is in the process of finding updates.";
            MessageBox.Show(message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }//End method PerformUpdate
    /// <summary>
    /// Get thread processing status.
    /// </summary>
    private void ControlStatus()
    {
        bool threadStatus = backgroundWorker.IsBusy;
        buttonUpdate.Enabled = !threadStatus;
    }// End method ControlStatus
    /// <summary>
    /// Shows the progress bar as a marquee while the check runs.
    /// </summary>
    private void StartProgressMarquee()
    {
        progressBarUpdate.Style = ProgressBarStyle.Marquee;
    }// End method StartProgressMarquee        
    /// <summary>
    /// Action on thread completed.
    /// </summary>
    /// <param name="e">thread event arguments</param>
    private void OnWorkerCompleted(RunWorkerCompletedEventArgs e)
    {
        progressBarUpdate.Style = ProgressBarStyle.Blocks;

        // None covers a failed call, missing content and any exception in the worker; Aborted
        // matches no branch and shows nothing.
        if (WorkerDone == UpdateState.None)
        {
            // With the default range 0 to 100, Step = 0 leaves Value unchanged, while Step =
            // Maximum below fills the bar: 0 + 100 = 100.
            progressBarUpdate.Step = progressBarUpdate.Minimum;
            progressBarUpdate.PerformStep();
            MessageBox.Show("Unable to export your shortcuts to website. It is most likely the website is temporary unavailable. Please try again.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        else if (WorkerDone == UpdateState.LatestVersion)
        {
            progressBarUpdate.Step = progressBarUpdate.Maximum;
            progressBarUpdate.PerformStep();

            DialogResult result = MessageBox.Show("New Version Found!. Update Now?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                // If the installer file is missing, nothing happens and the form stays open.
                if(File.Exists(FilePath))
                {
                    // The .msi opens through its shell association; Application.Exit then closes
                    // all forms without waiting for the installer.
                    Process.Start(FilePath);
                    Application.Exit();                        
                }
            }
        }
        else if (WorkerDone == UpdateState.CurrentVersion)
        {
            progressBarUpdate.Step = progressBarUpdate.Minimum;
            progressBarUpdate.PerformStep();
            MessageBox.Show("You are using latest version!", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        else if (WorkerDone == UpdateState.PermissionError)
        {
            progressBarUpdate.Step = progressBarUpdate.Minimum;
            progressBarUpdate.PerformStep();
            MessageBox.Show("Update canceled...", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        // By now IsBusy is false, so the Update button is enabled again.
        ControlStatus();
    }// End method OnWorkerCompleted
	#endregion Low-Level Methods
    #region Properties
    /// <summary>
    /// Gets filePath.
    /// </summary>
    private string FilePath
    {
        get { return filePath; }
    }//End filePath
    /// <summary>
    /// Gets or sets the worker state; an aborted state is kept.
    /// </summary>
    private UpdateState WorkerDone
    {
        get { return workerDone; }
        set
        {
            // Aborted is final: once set, no later value replaces it.
            if (workerDone != UpdateState.Aborted)
            {
                workerDone = value;
            }
        }
    }//End WorkerDone.
    #endregion Properties
}// End UpdateForm class.
