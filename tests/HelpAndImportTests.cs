/*
 * Drives MainForm's File and Help menu items through the shared Ui helpers and checks what each
 * one opens: the import dialog in demo mode, the import worker started directly, the About box and
 * the setup dialog. ClickInMainForm shows MainForm modally and first runs a step that arms a wait
 * for the expected form. It then clicks the named menu item and closes MainForm. The import tests
 * write a temporary .sog file of Shortcuts XML. After the run they read back the groups saved for
 * the session's current user through GroupManager, so an import that saved nothing shows up as an
 * empty list.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Framework;
using ShortcutOrganiser.Layer.Business.BusinessManagers;
using ShortcutOrganiser.Layer.Business.BusinessObjects;
using Xunit;

public class HelpAndImportTests
{
    public HelpAndImportTests()
    {
        // xUnit builds a new instance for every test, so each test starts from freshly reset data.
        Ui.ResetData();
    }

    /// <summary>
    /// Shows MainForm as the tray does, clicks one of its menu items and lets step answer what
    /// opens.
    /// </summary>
    private static void ClickInMainForm(string item, Action<MainForm> step)
    {
        Ui.Run(() =>
        {
            MainForm form = new MainForm();
            Ui.ShowDialog(form, () =>
            {
                // The step has to arm its handler before the click, because the click opens a
                // dialog and does not return until that dialog closes.
                step(form);
                Ui.Field<ToolStripMenuItem>(form, item).PerformClick();
                form.Close();
            });
        });
    }

    [Fact]
    public void ImportInDemoModeShowsTheDemoMessageAndReadsNothing()
    {
        string file = Path.Combine(Path.GetTempPath(), "import-" + System.Guid.NewGuid().ToString("N") + ".sog");
        File.WriteAllText(file, "<Shortcuts><Group><ID>1</ID><Name>Imported</Name><ColourCode>#112233</ColourCode></Group></Shortcuts>");
        string message = null;

        // The wait fires once the import dialog is open, which is inside the modal click.
        ClickInMainForm("toolStripMenuItemImport", form => Ui.When(() => Ui.Open<ImportForm>() != null, () =>
        {
            ImportForm import = Ui.Open<ImportForm>();
            Ui.Field<TextBox>(import, "fileLocationTextBox").Text = file;
            // The answer is armed before the Import click, so the message box that the click
            // raises is answered and its text kept.
            Ui.AnswerMessageBox(DialogResult.OK, text => message = text);
            Ui.Field<Button>(import, "importButton").PerformClick();
            import.Close();
        }));

        // The demo message is the format string filled with the file's extension, here ".sog".
        Assert.Equal(string.Format(Common.kIMPORT_SETTINGS_NOT_ALLOWED_IN_DEMO, ".sog"), message);
        // The file holds one group named Imported, yet no group is stored for the user.
        Assert.Empty(GroupManager.Instance.GetGroupListByUserID(SessionContext.GetInstance().GetCurrentUserID()));
    }

    /// <summary>
    /// Tests begin behind the demo-mode check: the import worker is started as the Import button
    /// starts it once a file passes CanImport.
    /// </summary>
    [Theory]
    [InlineData("<Group><ID>1</ID><Name>Home</Name><ColourCode>#112233</ColourCode></Group><Group><ID>2</ID><Name>Work</Name><ColourCode>#445566</ColourCode></Group>"
        + "<Shortcut><GroupID>1</GroupID><Name>Temp</Name><Path>/tmp</Path><TypeID>2</TypeID></Shortcut>",
        CompletionEventArgs.CompletionKind.kSuccess, Common.kIMPORT_COMPLETE, "Home:Temp|Work:")]
    // A group without its colour fails on the worker: a failure, not the complete message.
    [InlineData("<Group><ID>1</ID><Name>Home</Name></Group>", CompletionEventArgs.CompletionKind.kFailure, null, "")]
    public void ImportBehindTheDemoCheckReportsWhatTheWorkerSaved(string rows, CompletionEventArgs.CompletionKind kind, string message, string saved)
    {
        string file = Path.Combine(Path.GetTempPath(), "import-" + System.Guid.NewGuid().ToString("N") + ".sog");
        File.WriteAllText(file, "<Shortcuts>" + rows + "</Shortcuts>");
        // The kind stays null unless the completion handler runs, so a worker that never completes
        // fails the first assertion.
        CompletionEventArgs.CompletionKind? done = null;
        string shown = null;
        // Closing the import form from its completion lets the nested modal calls return, which
        // ends ClickInMainForm.
        ImportForm.CompletedHandler handler = (sender, e) => { done = e.Kind; ((Form)sender).Close(); };
        // The handler is registered statically on ImportForm, so it is removed in finally to keep
        // it out of later tests.
        ImportForm.AddCompletedHandler(handler);
        try
        {
            ClickInMainForm("toolStripMenuItemImport", form => Ui.When(() => Ui.Open<ImportForm>() != null, () =>
            {
                ImportForm import = Ui.Open<ImportForm>();
                Ui.Field<TextBox>(import, "fileLocationTextBox").Text = file;
                Ui.AnswerMessageBox(DialogResult.OK, text => shown = text);
                Ui.PostWorkerCompletionHere();
                // The worker is started directly, skipping the Import button's demo-mode refusal.
                Ui.Field<BackgroundWorker>(import, "backgroundWorker").RunWorkerAsync();
            }));
        }
        finally
        {
            ImportForm.RemoveCompletedHandler(handler);
        }

        Assert.Equal(kind, done);
        Assert.Equal(message, shown);
        // Each group becomes "Name:" followed by its shortcut names joined by commas, and groups
        // are joined by "|". Example: Home with Temp and an empty Work give "Home:Temp|Work:". No
        // groups give "".
        Assert.Equal(saved, string.Join("|", GroupManager.Instance.GetGroupListByUserID(SessionContext.GetInstance().GetCurrentUserID()).ConvertAll(g => g.Name + ":" + string.Join(",", g.ShortcutList.ConvertAll(s => s.Name)))));
    }

    [Fact]
    public void AboutShowsTheCopyrightAndSetupOpensAndCloses()
    {
        string copyright = null;
        ClickInMainForm("toolStripMenuItemAbout", form => Ui.When(() => Ui.Open<AboutForm>() != null, () =>
        {
            AboutForm about = Ui.Open<AboutForm>();
            copyright = Ui.Field<Label>(about, "copyrightLabel").Text;
            about.Close();
        }));
        Assert.Equal(AppInfo.GetCopyright(), copyright);
        Assert.Contains("Copyright", copyright);

        bool closed = false;
        ClickInMainForm("toolStripMenuItemSetup", form => Ui.When(() => Ui.Open<SetupDialog>() != null, () =>
        {
            SetupDialog setup = Ui.Open<SetupDialog>();
            // The flag is hooked before button4 is clicked, so it proves that the click itself
            // closed the dialog.
            setup.FormClosed += (s, e) => closed = true;
            Ui.Field<Button>(setup, "button4").PerformClick();
        }));
        Assert.True(closed);
    }
}
