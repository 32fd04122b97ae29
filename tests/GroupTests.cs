/*
 * Drives the main window's group commands (add, edit and remove) and checks three things
 * afterwards: the message texts shown, the order and selection of the group tree, and what
 * GroupManager and ShortcutManager hold. Each test first saves its own groups and shortcuts
 * through StartTests. It then opens MainForm, works through the menu items and the editor dialog,
 * and closes the form. Save and Names are shared helpers: Save fills in and submits the editor,
 * and Names reads the tree's top-level order.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Framework;
using ShortcutOrganiser.Layer.Business.BusinessManagers;
using ShortcutOrganiser.Layer.Business.BusinessObjects;
using Xunit;

public class GroupTests
{
    /// <summary>
    /// The session user whose group count the first test checks.
    /// </summary>
    private readonly string user = SessionContext.GetInstance().GetCurrentUserID();

    public GroupTests()
    {
        // xUnit builds a new instance for each test, so this runs before every test.
        Ui.ResetData();
    }

    /// <summary>
    /// Types the name and clicks OK; returns the text of the message box it raised, or null.
    /// </summary>
    private static string Save(GroupEditorForm dialog, string name)
    {
        string message = null;
        Ui.AnswerMessageBox(DialogResult.OK, text => message = text);
        Ui.Field<TextBox>(dialog, "textBoxName").Text = name;
        // PerformClick runs the OK handler synchronously, so any message text has been captured by
        // the time Save returns.
        Ui.Field<Button>(dialog, "buttonOK").PerformClick();
        return message;
    }

    private static string[] Names(TreeView tree)
    {
        // Top-level node texts in display order, used to check the sorting.
        return tree.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
    }

    [Fact]
    public void NewGroupIsRefusedWithoutANameThenAppearsSortedAndSelected()
    {
        // Work exists beforehand, so the new group must sort ahead of it: Home before Work.
        StartTests.SaveGroup("Work");
        Ui.Run(() =>
        {
            MainForm form = new MainForm();
            Ui.ShowDialog(form, () =>
            {
                Ui.WithDialog<GroupEditorForm>(form, "toolStripMenuItemGroupAdd", dialog =>
                {
                    // An empty name is refused with a message, the dialog stays open with
                    // DialogResult None, and nothing is saved, so only Work remains.
                    Assert.Equal("Please enter the group name.", Save(dialog, ""));
                    Assert.Equal(DialogResult.None, dialog.DialogResult);
                    Assert.Single(GroupManager.Instance.GetGroupListByUserID(user));
                    // The same dialog then takes a valid name, which is accepted without any
                    // message.
                    Assert.Null(Save(dialog, "Home"));
                });

                TreeView tree = Ui.Field<TreeView>(form, "treeViewGroup");
                Assert.Equal(new[] { "Home", "Work" }, Names(tree));
                Assert.Equal("Home", tree.SelectedNode.Text);
                GroupEntity saved = GroupManager.Instance.GetGroupByName(user, "Home");
                // The node's Tag holds the group's ID, which ties the selected node to the saved
                // group.
                Assert.Equal(saved.ID, tree.SelectedNode.Tag);
                form.Close();
            });
        });
    }

    [Fact]
    public void EditRefusesAnotherGroupsNameButSavesItsOwnNameRecasedAndRecoloured()
    {
        StartTests.SaveGroup("Home");
        GroupEntity work = StartTests.SaveGroup("Work", "#3366CC");
        Ui.Run(() =>
        {
            MainForm form = new MainForm();
            Ui.ShowDialog(form, () =>
            {
                TreeView tree = Ui.Field<TreeView>(form, "treeViewGroup");
                // Nodes[1] is Work, since Home sorts first.
                tree.SelectedNode = tree.Nodes[1];
                Ui.WithDialog<GroupEditorForm>(form, "toolStripMenuItemGroupEdit", dialog =>
                {
                    Assert.Equal("Work", Ui.Field<TextBox>(dialog, "textBoxName").Text);
                    // The duplicate-name check ignores case against other groups, so "home"
                    // collides with Home.
                    Assert.Equal("A group with this name already exists.", Save(dialog, "home"));
                    Assert.Equal(DialogResult.None, dialog.DialogResult);
                    Ui.Field<Panel>(dialog, "panelColour").BackColor = Color.FromArgb(0xFF, 0x80, 0x00);
                    // Changing only the case of the group's own name is allowed. The panel colour
                    // 255,128,0 is saved as #FF8000.
                    Assert.Null(Save(dialog, "WORK"));
                });

                Assert.Equal(new[] { "Home", "WORK" }, Names(tree));
                // Both image keys of the node are the colour code.
                Assert.Equal("#FF8000", tree.SelectedNode.ImageKey);
                Assert.Equal("#FF8000", tree.SelectedNode.SelectedImageKey);
                Assert.Equal("#FF8000", GroupManager.Instance.GetGroup(work.ID).ColourCode);
                form.Close();
            });
        });
    }

    [Fact]
    public void RemoveAnsweredNoKeepsTheGroupAndYesRemovesItWithItsShortcuts()
    {
        StartTests.SaveGroup("Empty");
        GroupEntity home = StartTests.SaveGroup("Home");
        // Work's single shortcut must survive the removal of Home.
        GroupEntity work = StartTests.SaveGroup("Work");
        StartTests.SaveShortcut(home, "Wiki", "http://127.0.0.1/wiki");
        StartTests.SaveShortcut(home, "Mail", "http://127.0.0.1/mail");
        StartTests.SaveShortcut(work, "Docs", "http://127.0.0.1/docs");
        Ui.Run(() =>
        {
            MainForm form = new MainForm();
            Ui.ShowDialog(form, () =>
            {
                TreeView tree = Ui.Field<TreeView>(form, "treeViewGroup");
                ToolStripMenuItem remove = Ui.Field<ToolStripMenuItem>(form, "toolStripMenuItemGroupRemove");
                string question = null, done = null;

                tree.SelectedNode = tree.Nodes[0];
                // Answering No must leave both the tree and the store unchanged.
                Ui.AnswerMessageBox(DialogResult.No, text => question = text);
                remove.PerformClick();
                // Each expected text is resolved from its string id.
                Assert.Equal(StringResolver.ResolveString(-1527224909), question);
                Assert.Equal(new[] { "Empty", "Home", "Work" }, Names(tree));
                Assert.Equal(3, GroupManager.Instance.GetGroupListByUserID(user).Count);

                tree.SelectedNode = tree.Nodes[1];
                // The Yes handler sets up a further OK answer, because removal shows a second
                // message after the question. That message's text goes to done.
                Ui.AnswerMessageBox(DialogResult.Yes, text =>
                {
                    question = text;
                    Ui.AnswerMessageBox(DialogResult.OK, text2 => done = text2);
                });
                remove.PerformClick();
                Assert.Equal(StringResolver.ResolveString(-1527225314), question);
                Assert.Equal(StringResolver.ResolveString(-1527224947), done);
                Assert.Equal(new[] { "Empty", "Work" }, Names(tree));
                Assert.Null(GroupManager.Instance.GetGroup(home.ID));
                // Home's shortcuts are removed along with it, while Work's stay.
                Assert.Empty(ShortcutManager.Instance.GetShortcutListByGroupID(home.ID));
                Assert.Single(ShortcutManager.Instance.GetShortcutListByGroupID(work.ID));
                // Wiki belonged to Home, so it must also be gone from the shortcut list view.
                Assert.DoesNotContain("Wiki", StartTests.Rows(Ui.Field<ListView>(form, "listViewShortcut")));
                form.Close();
            });
        });
    }
}
