using System;
using System.IO;
using System.Windows.Forms;
using Framework;
using ShortcutOrganiser.Layer.Business.BusinessManagers;
using Xunit;

public class HelpAndImportTests
{
    public HelpAndImportTests()
    {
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

        ClickInMainForm("toolStripMenuItemImport", form => Ui.When(() => Ui.Open<ImportForm>() != null, () =>
        {
            ImportForm import = Ui.Open<ImportForm>();
            Ui.Field<TextBox>(import, "fileLocationTextBox").Text = file;
            Ui.AnswerMessageBox(DialogResult.OK, text => message = text);
            Ui.Field<Button>(import, "importButton").PerformClick();
            import.Close();
        }));

        Assert.Equal(string.Format(Common.kIMPORT_SETTINGS_NOT_ALLOWED_IN_DEMO, ".sog"), message);
        Assert.Empty(GroupManager.Instance.GetGroupListByUserID(SessionContext.GetInstance().GetCurrentUserID()));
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
            setup.FormClosed += (s, e) => closed = true;
            Ui.Field<Button>(setup, "button4").PerformClick();
        }));
        Assert.True(closed);
    }
}
