/*
 * Runs TrayHostForm under Application.Run, as the program does, and checks the tray context menu.
 * The menu holds groups sorted by name with their shortcuts as drop-down items, followed by a
 * separator, the main-window item and Exit. The tests also check that the menu follows manager
 * changes, that shortcut clicks open paths, and that the main-window item and either Exit end the
 * program. Tray waits until Load has built the menu, runs the body, clicks Exit and, once the
 * message loop ends, rethrows any failure from the body. It then checks that the form and its tray
 * icon were disposed.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Framework;
using ShortcutOrganiser.Layer.Business.BusinessManagers;
using ShortcutOrganiser.Layer.Business.BusinessObjects;
using Xunit;

public class TrayTests
{
    public TrayTests()
    {
        Ui.ResetData();
    }

    /// <summary>
    /// Starts the tray host as Program does; once its Load has built the menu, body runs on the UI
    /// thread, then the menu's Exit is clicked, which must end Application.Run.
    /// </summary>
    private static void Tray(Action<TrayHostForm.TrayContextMenu> body)
    {
        Ui.Run(() =>
        {
            Exception error = null;
            TrayHostForm form = new TrayHostForm();
            // The menu field is set while the form loads, so the body waits until it is non-null.
            Ui.When(() => Ui.Field<TrayHostForm.TrayContextMenu>(form, "contextMenuStrip") != null, () =>
            {
                TrayHostForm.TrayContextMenu menu = Ui.Field<TrayHostForm.TrayContextMenu>(form, "contextMenuStrip");
                try
                {
                    // A failure is caught so that Exit is still clicked and Application.Run
                    // returns; it is rethrown afterwards.
                    body(menu);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                menu.GetExitMenuItem().PerformClick();
            });
            Application.Run(form);
            if (error != null)
            {
                // Capture and Throw rethrow the body's exception with its original stack trace.
                ExceptionDispatchInfo.Capture(error).Throw();
            }
            Assert.True(form.IsDisposed);
            // The tray icon is disposed with the host (Dispose lets go of its Icon).
            Assert.Null(Ui.Field<NotifyIcon>(form, "notifyIcon").Icon);
        });
    }

    private static List<string> Texts(ToolStripItemCollection items)
    {
        return items.Cast<ToolStripItem>().Select(item => item.Text).ToList();
    }

    private static TrayHostForm.GroupMenuItem Group(TrayHostForm.TrayContextMenu menu, string name)
    {
        return menu.Items.OfType<TrayHostForm.GroupMenuItem>().Single(item => item.Text == name);
    }

    private static void AssertFixedItemsLast(TrayHostForm.TrayContextMenu menu)
    {
        // With n items, n-3 is the separator, n-2 the main-window item and n-1 Exit.
        int count = menu.Items.Count;
        Assert.IsType<ToolStripSeparator>(menu.Items[count - 3]);
        Assert.Same(menu.GetMainWindowMenuItem(), menu.Items[count - 2]);
        Assert.Same(menu.GetExitMenuItem(), menu.Items[count - 1]);
    }

    [Fact]
    public void MenuListsTheStoresGroupsSortedWithTheirShortcutsAndTheFixedItemsLastAndExitEndsTheProgram()
    {
        Tray(menu =>
        {
            // An empty store leaves only the three fixed items.
            Assert.Equal(3, menu.Items.Count);
            AssertFixedItemsLast(menu);
        });

        GroupEntity work = StartTests.SaveGroup("Work", "#0000FF");
        StartTests.SaveGroup("Archive", "#00FF00");
        StartTests.SaveShortcut(work, "Wiki", "http://127.0.0.1/wiki");
        StartTests.SaveShortcut(work, "Home", "/tmp", ShortcutEntity.ShortcutType.Folder);

        Tray(menu =>
        {
            Assert.Equal(new[] { "Archive", "Work" }, Texts(menu.Items).Take(2));
            AssertFixedItemsLast(menu);
            Assert.Equal(new[] { "Home", "Wiki" }, Texts(Group(menu, "Work").DropDownItems));
            Assert.Empty(Group(menu, "Archive").DropDownItems);
            // Pixel (2,2) of a group's image is its colour swatch: Work's "#0000FF" must read as
            // strongly blue with little red or green.
            Color swatch = ((Bitmap)Group(menu, "Work").Image).GetPixel(2, 2);
            Assert.True(swatch.B > 200 && swatch.R < 50 && swatch.G < 50, swatch.ToString());
        });
    }

    [Fact]
    public void GroupsAndShortcutsSavedChangedAndRemovedThroughTheManagersFollowInTheMenu()
    {
        Tray(menu =>
        {
            GroupEntity work = StartTests.SaveGroup("Work");
            GroupEntity archive = StartTests.SaveGroup("Archive");
            // Groups saved while the menu is up appear through the managers' events, already
            // sorted.
            Assert.Equal(new[] { "Archive", "Work" }, Texts(menu.Items).Take(2));
            AssertFixedItemsLast(menu);

            archive.Name = "Zoo";
            // Renaming Archive to Zoo re-sorts the menu, so Work now comes first.
            Assert.True(GroupManager.Instance.ProcessChanges(archive, true));
            Assert.Equal(new[] { "Work", "Zoo" }, Texts(menu.Items).Take(2));

            ShortcutEntity wiki = StartTests.SaveShortcut(work, "Wiki", "http://127.0.0.1/wiki");
            StartTests.SaveShortcut(work, "Home", "/tmp", ShortcutEntity.ShortcutType.Folder);
            Assert.Equal(new[] { "Home", "Wiki" }, Texts(Group(menu, "Work").DropDownItems));

            wiki.Name = "A wiki";
            wiki.GroupID = archive.ID;
            // One save both renames and moves Wiki: it leaves Work's drop-down and appears as "A
            // wiki" under Zoo.
            Assert.True(ShortcutManager.Instance.ProcessChanges(wiki, true));
            Assert.Equal(new[] { "Home" }, Texts(Group(menu, "Work").DropDownItems));
            Assert.Equal(new[] { "A wiki" }, Texts(Group(menu, "Zoo").DropDownItems));

            wiki.Delete();
            Assert.True(ShortcutManager.Instance.ProcessChanges(wiki, true));
            Assert.Empty(Group(menu, "Zoo").DropDownItems);
            work.Delete();
            Assert.True(GroupManager.Instance.ProcessChanges(work, true));
            Assert.Equal(new[] { "Zoo" }, Texts(menu.Items).Take(1));
            // Four items remain: Zoo plus the three fixed ones.
            Assert.Equal(4, menu.Items.Count);

            // An import passes its new groups, saved without events, with their shortcuts only in
            // the store; a group already in the menu is not added again.
            GroupEntity imported = GroupManager.Instance.CreateGroup();
            imported.UserID = SessionContext.GetInstance().GetCurrentUserID();
            imported.Name = "Imported";
            imported.ColourCode = "#112233";
            // Saved with false, so no event reaches the menu; only AddGroup below shows this
            // group.
            Assert.True(GroupManager.Instance.ProcessChanges(imported, false));
            ShortcutEntity docs = ShortcutManager.Instance.CreateShortcut();
            docs.GroupID = imported.ID;
            docs.Name = "Docs";
            docs.Path = "/usr/share/doc";
            docs.TypeID = ((int)ShortcutEntity.ShortcutType.Folder).ToString();
            Assert.True(ShortcutManager.Instance.ProcessChanges(docs, false));
            // Zoo is passed in again alongside Imported, so this also checks that a group already
            // shown is not added twice.
            menu.AddGroup(new List<GroupEntity> { imported, archive });
            Assert.Equal(new[] { "Imported", "Zoo" }, Texts(menu.Items).Take(2));
            // Five items are Imported, Zoo and the three fixed ones. Docs appears although it was
            // saved without an event.
            Assert.Equal(5, menu.Items.Count);
            Assert.Equal(new[] { "Docs" }, Texts(Group(menu, "Imported").DropDownItems));
        });
    }

    [Fact]
    public void ClickingAShortcutItemOpensItsPathAndAFailureIsTracedNotThrown()
    {
        string folder = Path.Combine(Path.GetTempPath(), "organiser-open-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        string opened = Path.Combine(folder, "opened.txt");
        string program = Path.Combine(folder, "open-me");
        // The script writes its own path ($0) to opened.txt. It needs sh and chmod to run.
        File.WriteAllText(program, "#!/bin/sh\nprintf '%s' \"$0\" > '" + opened + "'\n");
        Process.Start(new ProcessStartInfo("chmod", "+x \"" + program + "\"") { UseShellExecute = false }).WaitForExit();

        GroupEntity group = StartTests.SaveGroup("Work");
        StartTests.SaveShortcut(group, "Program", program, ShortcutEntity.ShortcutType.File);
        StartTests.SaveShortcut(group, "Missing", Path.Combine(folder, "missing.txt"), ShortcutEntity.ShortcutType.File);

        Tray(menu =>
        {
            ToolStripItemCollection items = Group(menu, "Work").DropDownItems;
            items.Cast<ToolStripItem>().Single(item => item.Text == "Program").PerformClick();
            // Polls up to 100 times 100 ms, about 10 seconds, because the started process runs on
            // its own.
            for (int wait = 0; wait < 100 && !File.Exists(opened); wait++)
            {
                Thread.Sleep(100);
            }
            Assert.Equal(program, File.ReadAllText(opened));

            // The missing file's click must return without throwing, and the log must record the
            // Win32Exception.
            items.Cast<ToolStripItem>().Single(item => item.Text == "Missing").PerformClick();
            Assert.Contains("Win32Exception", File.ReadAllText(DataFolder.GetFilePath("Organiser.log")));
        });
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void TheMainWindowItemShowsOneMainFormAndItsFileExitOrTheTraysExitEndsTheProgram(bool trayExit)
    {
        // trayExit picks whether the tray menu's Exit or MainForm's own exit item ends the
        // program.
        Ui.Run(() =>
        {
            TrayHostForm form = new TrayHostForm();
            int mainForms = 0;
            Ui.When(() => Ui.Field<TrayHostForm.TrayContextMenu>(form, "contextMenuStrip") != null, () =>
            {
                TrayHostForm.TrayContextMenu menu = Ui.Field<TrayHostForm.TrayContextMenu>(form, "contextMenuStrip");
                ToolStripMenuItem mainWindowItem = menu.GetMainWindowMenuItem();
                // Armed before the first click, because the main-window item shows MainForm
                // modally.
                Ui.When(() => Ui.Open<MainForm>() != null, () =>
                {
                    // A second click while MainForm is open must not create another one, so the
                    // count below must be 1.
                    mainWindowItem.PerformClick();
                    mainForms = Application.OpenForms.OfType<MainForm>().Count();
                    (trayExit ? menu.GetExitMenuItem() : Ui.Field<ToolStripMenuItem>(Ui.Open<MainForm>(), "toolStripMenuItemApplicationExit")).PerformClick();
                });
                // This first click opens MainForm and returns only after the exit inside the wait
                // has closed it.
                mainWindowItem.PerformClick();
            });
            Application.Run(form);
            Assert.Equal(1, mainForms);
            Assert.True(form.IsDisposed);
            // After either exit, the host is disposed and no form is left open.
            Assert.Empty(Application.OpenForms.Cast<Form>());
        });
    }
}
