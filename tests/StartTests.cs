/*
 * Shared helpers for the other test classes, plus one test of the main window's first view.
 * SaveGroup and SaveShortcut create entities through the managers and save them with events
 * raised, asserting that each save succeeds. Rows reads each ListView row's name column. The
 * assembly-level CollectionBehavior turns off parallel test runs, since every class resets and
 * uses the same store and singletons.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Framework;
using ShortcutOrganiser.Layer.Business.BusinessManagers;
using ShortcutOrganiser.Layer.Business.BusinessObjects;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class StartTests
{
    public StartTests()
    {
        Ui.ResetData();
    }

    /// <summary>
    /// The group belongs to the session's current user. The colour defaults to "#3366CC".
    /// </summary>
    internal static GroupEntity SaveGroup(string name, string colour = "#3366CC")
    {
        GroupEntity group = GroupManager.Instance.CreateGroup();
        group.UserID = SessionContext.GetInstance().GetCurrentUserID();
        group.Name = name;
        group.ColourCode = colour;
        Assert.True(GroupManager.Instance.ProcessChanges(group, true));
        return group;
    }

    internal static ShortcutEntity SaveShortcut(GroupEntity group, string name, string path, ShortcutEntity.ShortcutType type = ShortcutEntity.ShortcutType.URL)
    {
        ShortcutEntity shortcut = ShortcutManager.Instance.CreateShortcut();
        shortcut.GroupID = group.ID;
        shortcut.Name = name;
        shortcut.Path = path;
        // The type is stored as its numeric value in string form.
        shortcut.TypeID = ((int)type).ToString();
        Assert.True(ShortcutManager.Instance.ProcessChanges(shortcut, true));
        return shortcut;
    }

    internal static List<string> Rows(ListView list)
    {
        // SubItems[1] is the name column of the shortcut list.
        return list.Items.Cast<ListViewItem>().Select(item => item.SubItems[1].Text).ToList();
    }

    [Fact]
    public void MainWindowShowsSavedGroupsSortedAndListsTheSelectedGroupsShortcutsByName()
    {
        GroupEntity work = SaveGroup("Work");
        SaveGroup("Archive", "#00FF00");
        SaveShortcut(work, "Wiki", "http://127.0.0.1/wiki");
        SaveShortcut(work, "Home", "/tmp", ShortcutEntity.ShortcutType.Folder);

        Ui.Run(() =>
        {
            MainForm form = new MainForm();
            Ui.ShowDialog(form, () =>
            {
                TreeView tree = Ui.Field<TreeView>(form, "treeViewGroup");
                // Archive was saved after Work but comes first, because groups are sorted by name.
                Assert.Equal(new[] { "Archive", "Work" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));

                // Node 1 is Work. Its Home and Wiki shortcuts are listed by name, not in the order
                // they were saved.
                tree.SelectedNode = tree.Nodes[1];
                Assert.Equal(new[] { "Home", "Wiki" }, Rows(Ui.Field<ListView>(form, "listViewShortcut")));
                // The status bar shows two resolved strings joined without a separator.
                Assert.Equal(StringResolver.ResolveString(-1527225303) + StringResolver.ResolveString(-1527245068),
                    Ui.Field<ToolStripStatusLabel>(form, "toolStripStatusLabelApplicationState").Text);
                form.Close();
            });
        });
    }
}
