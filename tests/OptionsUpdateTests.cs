/*
 * Tests the options dialog and the Help, Update check. Every test starts from reset data and with
 * LicenseHost's cached settings cleared, so values come from Settings.xml again. Update tests run
 * inside WithService. It picks a free loopback port, writes that address as ExternalServiceUrl
 * into the test process's config, writes the installer bytes to a temp file, and starts an
 * UpdateServer unless no version is given. It then runs the UI code and finally stops the server
 * and deletes the temp file. ClickUpdate answers the resulting message box and closes UpdateForm
 * only after the check has finished.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class OptionsUpdateTests
{
    public OptionsUpdateTests()
    {
        Ui.ResetData();
        DropSettingsCache();
    }

    /// <summary>
    /// What a restart does to the settings: LicenseHost reads Settings.xml again on next use.
    /// </summary>
    static void DropSettingsCache()
    {
        // Setting the private static field to null is all it takes; nothing else is reset.
        typeof(LicenseHost).GetField("settings", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
    }

    /// <summary>
    /// Sets the proxy's ExternalServiceUrl in the test process's config file. Under Mono,
    /// RefreshSection does nothing, and the first proxy puts System.Web's configuration system in
    /// place, which without an entry assembly (the test host) reads machine.config only: so that
    /// is done now and a fresh client configuration system put back.
    /// </summary>
    static void SetServiceUrl(string url)
    {
        Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
        // The key is removed first so that only the new URL is stored under it.
        config.AppSettings.Settings.Remove("ExternalServiceUrl");
        config.AppSettings.Settings.Add("ExternalServiceUrl", url);
        // Modified mode writes the changed settings to the executable's config file on disk.
        config.Save(ConfigurationSaveMode.Modified);
        ConfigurationManager.RefreshSection("appSettings");
        // The internal type is looked up by name; if it is not there, the reflection reset is
        // skipped and only the saved file and refresh apply.
        Type client = typeof(ConfigurationManager).Assembly.GetType("System.Configuration.ClientConfigurationSystem");
        if (client != null)
        {
            // Calling Init now installs System.Web's configuration system at this point, instead
            // of at the first proxy, so it can be replaced right after.
            typeof(System.Web.HttpRuntime).Assembly.GetType("System.Web.Configuration.WebConfigurationManager")
                .GetMethod("Init", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            // The freshly created client configuration system reads the config file just saved,
            // including the new ExternalServiceUrl.
            typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static)
                .SetValue(null, Activator.CreateInstance(client, true));
        }
    }

    /// <summary>
    /// The version UpdateForm sends: Application.ProductVersion, under the test host the program
    /// assembly's informational version.
    /// </summary>
    static Version ProgramVersion()
    {
        return Version.Parse(typeof(UpdateForm).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion);
    }

    /// <summary>
    /// Points the proxy at a free loopback port, starts the stand-in service there with the
    /// credentials the program uses (unless latest is null: then nothing listens), runs ui on a
    /// UI thread and stops the service.
    /// </summary>
    static void WithService(Version latest, string responseId, byte[] installer, Action ui)
    {
        // Port 0 lets the OS choose a free port. The listener is stopped at once, so the
        // UpdateServer can bind that same port.
        TcpListener free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        int port = ((IPEndPoint)free.LocalEndpoint).Port;
        free.Stop();
        SetServiceUrl("http://127.0.0.1:" + port + "/ExternalService.asmx");
        string installerPath = Path.GetTempFileName();
        File.WriteAllBytes(installerPath, installer);
        // With no latest version, no server is made, and requests to the URL find nothing
        // listening.
        UpdateServer server = latest == null ? null : new UpdateServer(port, ServiceClientFactory.GetUserName(), ServiceClientFactory.GetPassword(), latest, installerPath, responseId);
        try
        {
            // The null-conditional calls cover the no-server case both here and when stopping.
            server?.Start();
            Ui.Run(ui);
        }
        finally
        {
            server?.Stop();
            File.Delete(installerPath);
        }
    }

    /// <summary>
    /// Clicks Update, answers the message box and closes the form.
    /// </summary>
    static void ClickUpdate(UpdateForm form, DialogResult answer, Action<string> check)
    {
        // Called before the click so that it is in place when Update starts its worker.
        Ui.PostWorkerCompletionHere();
        Button update = Ui.Field<Button>(form, "buttonUpdate");
        bool answered = false;
        // The answer runs check on the box's text and records that a box was shown.
        Ui.AnswerMessageBox(answer, text => { check(text); answered = true; });
        update.PerformClick();
        // The form closes only once a message box has been answered and the Update button is
        // enabled again.
        Ui.When(() => answered && update.Enabled, form.Close);
    }

    [Fact]
    public void OptionsSavedOnOkComeBackOnTheNextOpenAndAfterARestart()
    {
        Ui.Run(() =>
        {
            MainForm main = new MainForm();
            Ui.ShowDialog(main, () =>
            {
                ToolStripMenuItem options = Ui.Field<ToolStripMenuItem>(main, "toolStripMenuItemApplicationOptions");
                // Armed before the menu click, because the options dialog is modal and the click
                // returns only after OK closes it.
                Ui.When(() => Ui.Open<SettingsForm>() != null, () =>
                {
                    SettingsForm form = Ui.Open<SettingsForm>();
                    Ui.Field<CheckBox>(form, "checkBoxAutoSynchronize").Checked = true;
                    Ui.Field<TextBox>(form, "textBoxProxyServer").Text = "127.0.0.1";
                    Ui.Field<TextBox>(form, "textBoxProxyPort").Text = "3128";
                    Ui.Field<TextBox>(form, "textBoxProxyUsername").Text = "proxy-user";
                    Ui.Field<TextBox>(form, "textBoxProxyUserPassword").Text = "proxy-secret";
                    Ui.Field<Button>(form, "buttonOK").PerformClick();
                });
                options.PerformClick(); // returns once OK has closed the dialog

                // The first pass reopens the dialog on cached settings. The second drops the
                // cache, as a restart would, so the values must come from Settings.xml.
                foreach (bool restart in new[] { false, true })
                {
                    if (restart)
                    {
                        DropSettingsCache();
                    }
                    string shown = null;
                    Ui.When(() => Ui.Open<SettingsForm>() != null, () =>
                    {
                        SettingsForm form = Ui.Open<SettingsForm>();
                        shown = string.Join("|", Ui.Field<CheckBox>(form, "checkBoxAutoSynchronize").Checked,
                            Ui.Field<TextBox>(form, "textBoxProxyServer").Text, Ui.Field<TextBox>(form, "textBoxProxyPort").Text,
                            Ui.Field<CheckBox>(form, "checkBoxProxyDefaultCredentials").Checked,
                            Ui.Field<TextBox>(form, "textBoxProxyUsername").Text, Ui.Field<TextBox>(form, "textBoxProxyUserPassword").Text);
                        form.Close();
                    });
                    options.PerformClick();
                    // The fields are checkbox, server, port, default credentials, username and
                    // password. Default credentials was never ticked, so it reads False.
                    Assert.Equal("True|127.0.0.1|3128|False|proxy-user|proxy-secret", shown);
                }
                main.Close();
            });
        });
    }

    [Fact]
    public void OptionsRefuseANonNumericPortAndDefaultCredentialsDisableUserNameAndPassword()
    {
        Ui.Run(() =>
        {
            SettingsForm form = new SettingsForm();
            Ui.ShowDialog(form, () =>
            {
                TextBox user = Ui.Field<TextBox>(form, "textBoxProxyUsername");
                TextBox password = Ui.Field<TextBox>(form, "textBoxProxyUserPassword");
                // Both credential boxes start enabled; ticking default credentials must disable
                // both.
                Assert.True(user.Enabled && password.Enabled);
                Ui.Field<CheckBox>(form, "checkBoxProxyDefaultCredentials").Checked = true;
                Assert.False(user.Enabled || password.Enabled);

                // Each proxy box is captioned by the label level with it.
                Func<string, string> caption = name =>
                {
                    TextBox box = Ui.Field<TextBox>(form, name);
                    // A label counts as a box's caption when it is in the same parent and its Top
                    // is within 10 pixels of the box's Top.
                    return box.Parent.Controls.OfType<Label>().First(label => Math.Abs(label.Top - box.Top) < 10).Text;
                };
                Assert.Equal("Server|Port*", caption("textBoxProxyServer") + "|" + caption("textBoxProxyPort"));

                string message = null;
                Ui.Field<TextBox>(form, "textBoxProxyServer").Text = "127.0.0.1";
                // "31a" holds a letter, so OK must refuse it with the numeric-port message.
                Ui.Field<TextBox>(form, "textBoxProxyPort").Text = "31a";
                Ui.AnswerMessageBox(DialogResult.OK, text => message = text);
                Ui.Field<Button>(form, "buttonOK").PerformClick();
                Assert.Equal("Please provide only numerical value in Port", message);
                // After the refusal the dialog stays shown and no proxy port has been stored.
                Assert.True(form.Visible);
                Assert.Equal(string.Empty, LicenseHost.GetProxyPort());
                form.Close();
            });
        });
    }

    [Fact]
    public void HelpUpdateReportsTheLatestVersionWhenTheServiceHasNoNewerOne()
    {
        string message = null;
        // The service reports exactly the program's own version with the expected response id, so
        // there is nothing newer to offer.
        WithService(ProgramVersion(), ServiceClientFactory.GetExpectedResponseId(), new byte[] { 1 }, () =>
        {
            MainForm main = new MainForm();
            Ui.ShowDialog(main, () =>
            {
                // Armed before the menu click, which opens UpdateForm and returns only once
                // ClickUpdate has closed it.
                Ui.When(() => Ui.Open<UpdateForm>() != null, () => ClickUpdate(Ui.Open<UpdateForm>(), DialogResult.OK, text => message = text));
                Ui.Field<ToolStripMenuItem>(main, "toolStripMenuItemUpdate").PerformClick();
                main.Close();
            });
        });
        Assert.Equal("You are using latest version!", message);
    }

    [Fact]
    public void UpdateSavesTheNewerInstallerRefusesAnotherResponseIdAndWarnsWithoutTheService()
    {
        Version current = ProgramVersion();
        Version newer = new Version(current.Major, current.Minor, current.Build, current.Revision + 1);
        // Random bytes make the later byte comparison show that this exact file was downloaded.
        byte[] installer = Guid.NewGuid().ToByteArray();
        // The three cases are a newer version with the right id, a newer version with a different
        // id, and no listening service. Only the first should save an installer.
        var cases = new[]
        {
            new { Latest = newer, ResponseId = ServiceClientFactory.GetExpectedResponseId(), Message = "New Version Found!. Update Now?" },
            new { Latest = newer, ResponseId = "ANOTHER_RESPONSE_ID", Message = "Update canceled..." },
            new { Latest = (Version)null, ResponseId = (string)null, Message = "Unable to " },
        };
        foreach (var c in cases)
        {
            string message = null;
            string filePath = null;
            WithService(c.Latest, c.ResponseId, installer, () =>
            {
                UpdateForm form = new UpdateForm();
                // Answering No to each box means the downloaded installer is only saved, not run.
                Ui.ShowDialog(form, () => ClickUpdate(form, DialogResult.No, text => message = text));
                // filePath is read after the dialog has closed, so it shows what the form kept.
                filePath = Ui.Field<string>(form, "filePath");
            });
            Assert.StartsWith(c.Message, message);
            if (c.Message.StartsWith("New"))
            {
                // A saved installer sits directly in the temp folder and is named with "_", the
                // newer version and ".msi". Its bytes must match what the server sent.
                Assert.Equal(Path.Combine(Path.GetTempPath(), Path.GetFileName(filePath)), filePath);
                Assert.EndsWith("_" + newer + ".msi", filePath);
                Assert.Equal(installer, File.ReadAllBytes(filePath));
                File.Delete(filePath);
            }
            else
            {
                // When nothing is downloaded, the form's filePath stays null.
                Assert.Null(filePath);
            }
        }
    }
}
