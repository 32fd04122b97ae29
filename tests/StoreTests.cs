/*
 * Tests the business managers and the data file without any UI. Entities are saved through
 * StartTests' helpers, and DataStore.Load rereads the file to show what actually persisted. The
 * tests cover CanAdd's name and path rules, removing a group together with its shortcuts, and when
 * ShortcutManager raises its Action event. Every call runs for the session's current user, which
 * is kept in a field.
 */
using System.Collections.Generic;
using System.Linq;
using Framework;
using ShortcutOrganiser.Layer.Business;
using ShortcutOrganiser.Layer.Business.BusinessManagers;
using ShortcutOrganiser.Layer.Business.BusinessObjects;
using ShortcutOrganiser.Layer.Common;
using Xunit;

public class StoreTests
{
    private readonly string user = SessionContext.GetInstance().GetCurrentUserID();

    public StoreTests()
    {
        Ui.ResetData();
    }

    [Fact]
    public void SavedGroupsAndShortcutsComeBackAfterTheFileIsReloaded()
    {
        GroupEntity group = StartTests.SaveGroup("Tools", "#112233");
        ShortcutEntity shortcut = StartTests.SaveShortcut(group, "Docs", "/usr/share/doc", ShortcutEntity.ShortcutType.Folder);

        // Reloading replaces the in-memory data with what was written, so the checks below read
        // the file's contents.
        DataStore.Load();

        GroupEntity loaded = GroupManager.Instance.GetGroupListByUserID(user).Single();
        Assert.Equal(new[] { group.ID, "Tools", "#112233" }, new[] { loaded.ID, loaded.Name, loaded.ColourCode });
        ShortcutEntity loadedShortcut = loaded.ShortcutList.Single();
        Assert.Equal(new[] { shortcut.ID, "Docs", "/usr/share/doc" }, new[] { loadedShortcut.ID, loadedShortcut.Name, loadedShortcut.Path });
        Assert.Equal(ShortcutEntity.ShortcutType.Folder, loadedShortcut.Type);
    }

    [Fact]
    public void CanAddRefusesAnEmptyOrDuplicateNameButNotTheEditedEntryItself()
    {
        GroupEntity group = StartTests.SaveGroup("Tools");
        ShortcutEntity shortcut = StartTests.SaveShortcut(group, "Docs", "/usr/share/doc");

        // A name made only of spaces counts as empty, and "tools" clashes with "Tools" regardless
        // of case.
        Assert.False(GroupManager.Instance.CanAdd(user, " ", "#112233").Valid);
        Assert.False(GroupManager.Instance.CanAdd(user, "tools", "#112233").Valid);
        // Passing the group's own ID lets an edit keep its current name.
        Assert.True(GroupManager.Instance.CanAdd(user, "Tools", "#112233", group.ID).Valid);
        Assert.True(GroupManager.Instance.CanAdd(user, "Music", "#112233").Valid);

        // The shortcut rules match: an empty name or path is refused, and "DOCS" clashes with
        // "Docs" in the same group unless the shortcut's own ID is passed.
        Assert.False(ShortcutManager.Instance.CanAdd(group.ID, "", "/tmp").Valid);
        Assert.False(ShortcutManager.Instance.CanAdd(group.ID, "Other", "").Valid);
        Assert.False(ShortcutManager.Instance.CanAdd(group.ID, "DOCS", "/tmp").Valid);
        Assert.True(ShortcutManager.Instance.CanAdd(group.ID, "Docs", "/tmp", shortcut.ID).Valid);
        Assert.True(ShortcutManager.Instance.CanAdd(group.ID, "Other", "/tmp").Valid);
    }

    [Fact]
    public void RemovingAGroupRemovesItsShortcuts()
    {
        GroupEntity group = StartTests.SaveGroup("Tools");
        ShortcutEntity shortcut = StartTests.SaveShortcut(group, "Docs", "/usr/share/doc");
        GroupEntity other = StartTests.SaveGroup("Other");
        // A shortcut with the same name in another group must survive, which shows the removal
        // goes by group.
        ShortcutEntity kept = StartTests.SaveShortcut(other, "Docs", "/usr/share/doc");

        // Delete only marks the group; ProcessChanges saves that, and the reload shows it
        // persisted.
        group.Delete();
        Assert.True(GroupManager.Instance.ProcessChanges(group, true));
        DataStore.Load();

        Assert.Null(GroupManager.Instance.GetGroup(group.ID));
        Assert.Null(ShortcutManager.Instance.GetShortcut(shortcut.ID));
        Assert.NotNull(ShortcutManager.Instance.GetShortcut(kept.ID));
    }

    [Fact]
    public void ProcessChangesRaisesActionOnlyWhenAskedAndNamesTheShortcutsFormerGroup()
    {
        List<ShortcutEventArgs> raised = new List<ShortcutEventArgs>();
        ShortcutManager.ActionHandler handler = (sender, e) => raised.Add(e);
        GroupEntity first = StartTests.SaveGroup("First");
        GroupEntity second = StartTests.SaveGroup("Second");
        // Attached only after the groups exist, and detached in finally because the manager
        // instance is shared across tests.
        ShortcutManager.Instance.Action += handler;
        try
        {
            ShortcutEntity shortcut = ShortcutManager.Instance.CreateShortcut();
            shortcut.GroupID = first.ID;
            shortcut.Name = "Quiet";
            shortcut.Path = "/tmp";
            // Passing false saves without raising Action.
            Assert.True(ShortcutManager.Instance.ProcessChanges(shortcut, false));
            Assert.Empty(raised);

            shortcut.GroupID = second.ID;
            // Moving to Second raises one Update whose GroupID is First, the group the shortcut
            // left.
            Assert.True(ShortcutManager.Instance.ProcessChanges(shortcut, true));
            ShortcutEventArgs moved = raised.Single();
            Assert.Equal(BaseEventArgs.ActionType.Update, moved.Action);
            Assert.Equal(first.ID, moved.GroupID);
        }
        finally
        {
            ShortcutManager.Instance.Action -= handler;
        }
    }
}
