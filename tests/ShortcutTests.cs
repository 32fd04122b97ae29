/*
 * Tests adding, editing, moving and removing shortcuts from the main window, and the selected
 * group's list. Groups and shortcuts are first saved through StartTests' helpers. InMainWindow
 * then shows MainForm modally, selects the tree's first group and passes the form and its shortcut
 * ListView to the test body. Dialogs open through Ui.WithDialog with the name of the menu item
 * that opens them, and Set fills an InputDialog's name and path boxes. Each test checks both the
 * visible rows, read from the name column by StartTests.Rows, and what ShortcutManager has stored.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ShortcutOrganiser.Layer.Business.BusinessManagers;
using ShortcutOrganiser.Layer.Business.BusinessObjects;
using Xunit;

/// <summary>
/// Shortcuts added, edited, moved and removed from the main window through InputDialog, and the
/// selected group's list, as the tray shows the window.
/// </summary>
public class ShortcutTests
{
    public ShortcutTests()
    {
        Ui.ResetData();
    }

    /// <summary>
    /// Shows MainForm with the first group selected and runs body on it.
    /// </summary>
    private static void InMainWindow(Action<MainForm, ListView> body)
    {
        Ui.Run(() =>
        {
            MainForm form = new MainForm();
            Ui.ShowDialog(form, () =>
            {
                TreeView tree = Ui.Field<TreeView>(form, "treeViewGroup");
                // Groups are sorted by name in the tree, so with Home and Work saved, node 0 is
                // Home.
                tree.SelectedNode = tree.Nodes[0];
                body(form, Ui.Field<ListView>(form, "listViewShortcut"));
                form.Close();
            });
        });
    }

    private static void Set(InputDialog dialog, string name, string path)
    {
        Ui.Field<TextBox>(dialog, "textBoxName").Text = name;
        Ui.Field<TextBox>(dialog, "textBoxPath").Text = path;
    }

    [Fact]
    public void NewShortcutGetsASortedRowWithItsIconAndAnEmptyPathIsRefused()
    {
        GroupEntity work = StartTests.SaveGroup("Work");
        StartTests.SaveShortcut(work, "Home", "/home", ShortcutEntity.ShortcutType.Folder);
        string refusal = null;
        bool stayedOpen = false, fileByDefault = false;

        InMainWindow((form, list) =>
        {
            Ui.WithDialog<InputDialog>(form, "toolStripMenuItemShortcutAdd", dialog =>
            {
                // The new-shortcut dialog preselects the group that is selected in the main
                // window.
                Assert.Equal("Work", ((GroupEntity)Ui.Field<ComboBox>(dialog, "comboBoxGroup").SelectedItem).Name);
                fileByDefault = Ui.Field<RadioButton>(dialog, "radioButtonFile").Checked;
                // An empty path must be refused with a message box, leaving the dialog open.
                Set(dialog, "Agenda", "");
                Ui.AnswerMessageBox(DialogResult.OK, text => refusal = text);
                Ui.Field<Button>(dialog, "buttonOK").PerformClick();
                // A count of 1 means only the seeded Home shortcut exists, so the refused entry
                // was not saved.
                stayedOpen = dialog.Visible && ShortcutManager.Instance.GetShortcutListByGroupID(work.ID).Count == 1;

                // The second OK, with a path and the Folder type, closes the dialog and saves the
                // shortcut.
                Set(dialog, "Agenda", "/tmp");
                Ui.Field<RadioButton>(dialog, "radioButtonFolder").Checked = true;
                Ui.Field<Button>(dialog, "buttonOK").PerformClick();
            });

            Assert.Equal("Please enter the shortcut path.", refusal);
            Assert.True(stayedOpen);
            Assert.True(fileByDefault);
            // Rows are sorted by name, so the new Agenda comes before the seeded Home.
            Assert.Equal(new[] { "Agenda", "Home" }, StartTests.Rows(list));
            ShortcutEntity saved = ShortcutManager.Instance.GetShortcutListByGroupID(work.ID).First();
            Assert.Equal(new[] { "Agenda", "/tmp", "Folder" }, new[] { saved.Name, saved.Path, saved.Type.ToString() });
            // The row's image key is the icon cache's key for the saved shortcut, and that image
            // is present in the list's small image list.
            Assert.Equal(IconCache.GetShortcutKey(saved), list.Items[0].ImageKey);
            Assert.True(list.SmallImageList.Images.ContainsKey(list.Items[0].ImageKey));

            // A click on the path header sorts by path, a second one the other way.
            MethodInfo headerClick = typeof(ListView).GetMethod("OnColumnClick", BindingFlags.NonPublic | BindingFlags.Instance);
            // Invoking the protected OnColumnClick raises ColumnClick as a header click would.
            // Column 2 is the path column, as SubItems[2] shows further on.
            headerClick.Invoke(list, new object[] { new ColumnClickEventArgs(2) });
            // By path, "/home" sorts before "/tmp", so Home now leads; the second click reverses
            // the order.
            Assert.Equal(new[] { "Home", "Agenda" }, StartTests.Rows(list));
            headerClick.Invoke(list, new object[] { new ColumnClickEventArgs(2) });
            Assert.Equal(new[] { "Agenda", "Home" }, StartTests.Rows(list));
        });
    }

    [Fact]
    public void EditedShortcutIsRenamedInItsRowKeepsItsOwnNameAndMovedToAnotherGroupLeavesTheList()
    {
        GroupEntity home = StartTests.SaveGroup("Home");
        GroupEntity work = StartTests.SaveGroup("Work");
        ShortcutEntity mail = StartTests.SaveShortcut(home, "Mail", "http://127.0.0.1/mail");
        StartTests.SaveShortcut(home, "Wiki", "http://127.0.0.1/wiki");
        string[] loaded = null;
        string refusal = null;

        InMainWindow((form, list) =>
        {
            // Armed once for the whole body; refusal stays null unless a message box is shown.
            Ui.AnswerMessageBox(DialogResult.OK, text => refusal = text);
            // Rows sort as Mail, Wiki, so item 0 is Mail.
            list.Items[0].Selected = true;
            Ui.WithDialog<InputDialog>(form, "toolStripMenuItemShortcutEdit", dialog =>
            {
                loaded = new[] { Ui.Field<TextBox>(dialog, "textBoxName").Text, Ui.Field<TextBox>(dialog, "textBoxPath").Text,
                    Ui.Field<RadioButton>(dialog, "radioButtonURL").Checked.ToString(), Ui.Field<ComboBox>(dialog, "comboBoxGroup").Text };
                Ui.Field<TextBox>(dialog, "textBoxName").Text = "Zeta";
                Ui.Field<Button>(dialog, "buttonOK").PerformClick();
            });
            // The URL radio is checked because SaveShortcut's default type is URL.
            Assert.Equal(new[] { "Mail", "http://127.0.0.1/mail", "True", "Home" }, loaded);
            // The renamed Zeta now sorts after Wiki.
            Assert.Equal(new[] { "Wiki", "Zeta" }, StartTests.Rows(list));

            // The name kept: the shortcut must not count against itself.
            list.Items[1].Selected = true;
            // This edit keeps the name Zeta and changes only the path, which must pass the
            // duplicate-name check because the shortcut's own ID is excluded.
            Ui.WithDialog<InputDialog>(form, "toolStripMenuItemShortcutEdit", dialog =>
            {
                Ui.Field<TextBox>(dialog, "textBoxPath").Text = "http://127.0.0.1/zeta";
                Ui.Field<Button>(dialog, "buttonOK").PerformClick();
            });
            Assert.Null(refusal);
            // SubItems[2] is the path column.
            Assert.Equal("http://127.0.0.1/zeta", list.Items[1].SubItems[2].Text);

            list.Items[1].Selected = true;
            Ui.WithDialog<InputDialog>(form, "toolStripMenuItemShortcutEdit", dialog =>
            {
                ComboBox groups = Ui.Field<ComboBox>(dialog, "comboBoxGroup");
                // The Work group object is picked from the combo's items by ID.
                groups.SelectedItem = groups.Items.Cast<GroupEntity>().Single(g => g.ID == work.ID);
                Ui.Field<Button>(dialog, "buttonOK").PerformClick();
            });
            // A shortcut moved to Work leaves the list of the selected Home group, and the store
            // now gives it Work's group ID.
            Assert.Equal(new[] { "Wiki" }, StartTests.Rows(list));
            Assert.Equal(work.ID, ShortcutManager.Instance.GetShortcut(mail.ID).GroupID);
        });
    }

    [Fact]
    public void TwoSelectedShortcutsAreRemovedAfterOneConfirmation()
    {
        GroupEntity work = StartTests.SaveGroup("Work");
        StartTests.SaveShortcut(work, "Alpha", "/tmp/a");
        StartTests.SaveShortcut(work, "Beta", "/tmp/b");
        StartTests.SaveShortcut(work, "Gamma", "/tmp/c");
        var texts = new System.Collections.Generic.List<string>();

        InMainWindow((form, list) =>
        {
            list.Items[0].Selected = true;
            list.Items[1].Selected = true;
            // The Yes answer confirms the removal. Inside it, an OK answer is armed for the next
            // box, so both texts are collected in order.
            Ui.AnswerMessageBox(DialogResult.Yes, text =>
            {
                texts.Add(text);
                Ui.AnswerMessageBox(DialogResult.OK, texts.Add);
            });
            Ui.Field<ToolStripMenuItem>(form, "toolStripMenuItemShortcutRemove").PerformClick();

            // One confirmation and one follow-up message are expected for two rows.
            Assert.Equal(new[] { StringResolver.ResolveString(-1527225051), StringResolver.ResolveString(-1527225628) }, texts);
            // Both selected rows are gone from the list and from the store, leaving Gamma.
            Assert.Equal(new[] { "Gamma" }, StartTests.Rows(list));
            Assert.Equal(new[] { "Gamma" }, ShortcutManager.Instance.GetShortcutListByGroupID(work.ID).Select(s => s.Name));
        });
    }
}
