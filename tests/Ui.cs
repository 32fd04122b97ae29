using System;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using ShortcutOrganiser.Layer.Business;

/// <summary>
/// Test helpers: a fresh data folder, forms run on their own STA thread, and modal windows
/// answered from a timer as a user would.
/// </summary>
internal static class Ui
{
    private static readonly string dataHome = Path.Combine(Path.GetTempPath(), "organiser-tests-" + Guid.NewGuid().ToString("N"));

    /// <summary>
    /// Points the application-data folder at an empty folder of the tests' own and reloads the
    /// store from it.
    /// </summary>
    public static void ResetData()
    {
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", dataHome);
        Environment.SetEnvironmentVariable("APPDATA", dataHome);
        if (Directory.Exists(dataHome))
        {
            Directory.Delete(dataHome, true);
        }
        DataStore.Load();
    }

    /// <summary>
    /// Runs body on a new STA thread and rethrows what it threw.
    /// </summary>
    public static void Run(Action body)
    {
        Exception error = null;
        Thread thread = new Thread(() =>
        {
            try
            {
                body();
            }
            catch (Exception ex)
            {
                error = ex;
            }
        });
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        if (!thread.Join(TimeSpan.FromSeconds(60)))
        {
            throw new TimeoutException("The UI did not finish.");
        }
        if (error != null)
        {
            ExceptionDispatchInfo.Capture(error).Throw();
        }
    }

    /// <summary>
    /// Shows form modally; once it is up, answer runs on the UI thread (a failure closes the form
    /// and is rethrown).
    /// </summary>
    public static void ShowDialog(Form form, Action answer)
    {
        Exception error = null;
        When(() => form.Visible, () =>
        {
            try
            {
                answer();
            }
            catch (Exception ex)
            {
                error = ex;
                form.Close();
            }
        });
        form.ShowDialog();
        if (error != null)
        {
            ExceptionDispatchInfo.Capture(error).Throw();
        }
    }

    /// <summary>
    /// Clicks owner's menu item; once the dialog T is up, act runs on it. Returns when the dialog
    /// has closed (a dialog act leaves open is closed; act's failure is rethrown).
    /// </summary>
    public static void WithDialog<T>(Form owner, string menuItem, Action<T> act) where T : Form
    {
        Exception error = null;
        When(() => Open<T>() != null, () =>
        {
            T dialog = Open<T>();
            try
            {
                act(dialog);
            }
            catch (Exception ex)
            {
                error = ex;
            }
            if (dialog.DialogResult != DialogResult.OK)
            {
                dialog.Close();
            }
        });
        Field<ToolStripMenuItem>(owner, menuItem).PerformClick();
        if (error != null)
        {
            ExceptionDispatchInfo.Capture(error).Throw();
        }
    }

    /// <summary>
    /// Mono's WindowsFormsSynchronizationContext posts to a control of the process's first UI
    /// thread, here ended, so a worker's completion would never come: it gets one on this thread.
    /// </summary>
    public static void PostWorkerCompletionHere()
    {
        FieldInfo invokeControl = typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.NonPublic | BindingFlags.Static);
        if (invokeControl != null)
        {
            Control control = new Control();
            control.CreateControl();
            invokeControl.SetValue(null, control);
        }
    }

    /// <summary>
    /// Runs then once condition holds, polling from a UI timer; the steps of a test chain through
    /// it, each waiting for the window it answers.
    /// </summary>
    public static void When(Func<bool> condition, Action then)
    {
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        timer.Interval = 50;
        timer.Tick += (s, e) =>
        {
            if (condition())
            {
                timer.Stop();
                timer.Dispose();
                then();
            }
        };
        timer.Start();
    }

    /// <summary>
    /// The open form of type T, other than a message box, or null.
    /// </summary>
    public static T Open<T>() where T : Form
    {
        foreach (Form form in Application.OpenForms)
        {
            if (form is T && form.Visible)
            {
                return (T)form;
            }
        }
        return null;
    }

    /// <summary>
    /// Once a message box is open, gives its text to check and answers it with result.
    /// </summary>
    public static void AnswerMessageBox(DialogResult result, Action<string> check)
    {
        When(() => FindMessageBox() != null, () =>
        {
            Form box = FindMessageBox();
            check(GetMessageBoxText(box));
            box.DialogResult = result;
            box.Close();
        });
    }

    public static Form FindMessageBox()
    {
        foreach (Form form in Application.OpenForms)
        {
            if (form.GetType().Name == "MessageBoxForm" && form.Visible)
            {
                return form;
            }
        }
        return null;
    }

    private static string GetMessageBoxText(Form box)
    {
        FieldInfo field = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
        return field == null ? null : (string)field.GetValue(box);
    }

    /// <summary>
    /// A private field of a form, such as one of its controls.
    /// </summary>
    public static T Field<T>(object owner, string name)
    {
        Type type = owner.GetType();
        while (type != null)
        {
            FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            if (field != null)
            {
                return (T)field.GetValue(owner);
            }
            type = type.BaseType;
        }
        throw new MissingFieldException(owner.GetType().Name, name);
    }
}
