using System.Collections.Generic;
using System.Windows.Forms;
using ShortcutOrganiser.Layer.Business.BusinessObjects;

public sealed partial class TrayHostForm
{
    public sealed partial class TrayContextMenu
    {
        public void AddGroup(GroupEntity group) { }
        public void AddGroup(List<GroupEntity> groupList) { }
        public void EditGroup(GroupEntity group) { }
        public void RemoveGroup(string groupId) { }
        public void AddShortcut(ShortcutEntity shortcut) { }
        public void EditShortcut(string groupId, ShortcutEntity shortcut) { }
        public void RemoveShortcut(string groupId, string shortcutId) { }
        public void ClearList() { }
        public ToolStripMenuItem GetAboutInformationMenuItem() { return aboutMenuItem; }
        public ToolStripMenuItem GetExitMenuItem() { return exitMenuItem; }
    }
}
