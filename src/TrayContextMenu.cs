#region Using Directives

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ShortcutOrganiser.Layer.Business.BusinessManagers;
using ShortcutOrganiser.Layer.Business.BusinessObjects;

#endregion Using Directives

#region TrayHostForm Declaration

public sealed partial class TrayHostForm
{
    /// <summary>
    /// The groups and shortcuts part of the tray menu: a GroupMenuItem per group, sorted by name,
    /// each holding a ShortcutMenuItem per shortcut, then a separator, the item that opens the
    /// main window and Exit.
    /// </summary>
    public sealed partial class TrayContextMenu
    {
        #region Fields
        private ToolStripSeparator separatorMenuItem = new ToolStripSeparator();
        #endregion Fields

        #region Methods

        /// <summary>
        /// Add the groups of the list that are not in the menu yet.
        /// </summary>
        /// <param name="groupList">The groups to add.</param>
        public void AddGroup(List<GroupEntity> groupList)
        {
            foreach (GroupEntity group in groupList)
            {
                AddGroup(group);
            }
        }// End method AddGroup.

        /// <summary>
        /// Add a group with its shortcuts in its place by name; a group already in the menu is
        /// skipped.
        /// </summary>
        /// <param name="group">The group to add.</param>
        public void AddGroup(GroupEntity group)
        {
            if (FindGroupMenuItem(group.ID) == null)
            {
                GroupMenuItem groupMenuItem = new GroupMenuItem(group.Name);
                groupMenuItem.GroupID = group.ID;
                groupMenuItem.Image = GetGroupImage(group);
                InsertByName(this.Items, groupMenuItem);

                // The store's list, since a group passed in from an import has an empty one.
                foreach (ShortcutEntity shortcut in ShortcutManager.Instance.GetShortcutListByGroupID(group.ID))
                {
                    AddShortcut(shortcut);
                }
            }
        }// End method AddGroup.

        /// <summary>
        /// Rename and recolour a group's item and move it to its place by name.
        /// </summary>
        /// <param name="group">The changed group.</param>
        public void EditGroup(GroupEntity group)
        {
            GroupMenuItem groupMenuItem = FindGroupMenuItem(group.ID);
            if (groupMenuItem != null)
            {
                this.Items.Remove(groupMenuItem);
                groupMenuItem.Text = group.Name;
                groupMenuItem.Image = GetGroupImage(group);
                InsertByName(this.Items, groupMenuItem);
            }
        }// End method EditGroup.

        /// <summary>
        /// Remove a group's item with its shortcuts.
        /// </summary>
        /// <param name="groupId">The removed group's ID.</param>
        public void RemoveGroup(string groupId)
        {
            GroupMenuItem groupMenuItem = FindGroupMenuItem(groupId);
            if (groupMenuItem != null)
            {
                this.Items.Remove(groupMenuItem);
                groupMenuItem.Dispose();
            }
        }// End method RemoveGroup.

        /// <summary>
        /// Add a shortcut to its group's item, in its place by name.
        /// </summary>
        /// <param name="shortcut">The shortcut to add.</param>
        public void AddShortcut(ShortcutEntity shortcut)
        {
            GroupMenuItem groupMenuItem = FindGroupMenuItem(shortcut.GroupID);
            if (groupMenuItem != null)
            {
                ShortcutMenuItem shortcutMenuItem = new ShortcutMenuItem(shortcut.Name);
                shortcutMenuItem.ShortcutID = shortcut.ID;
                shortcutMenuItem.Path = shortcut.Path;

                IconCache.AddShortcutImage(shortcut);
                shortcutMenuItem.Image = IconCache.GetImageList().Images[IconCache.GetShortcutKey(shortcut)];

                InsertByName(groupMenuItem.DropDownItems, shortcutMenuItem);
            }
        }// End method AddShortcut.

        /// <summary>
        /// Replace a shortcut's item by one for its new values, in the group it is in now.
        /// </summary>
        /// <param name="groupId">The group the shortcut was in before the change.</param>
        /// <param name="shortcut">The changed shortcut.</param>
        public void EditShortcut(string groupId, ShortcutEntity shortcut)
        {
            RemoveShortcut(groupId, shortcut.ID);
            AddShortcut(shortcut);
        }// End method EditShortcut.

        /// <summary>
        /// Remove a shortcut's item from its group's item.
        /// </summary>
        /// <param name="groupId">The shortcut's group.</param>
        /// <param name="shortcutId">The removed shortcut's ID.</param>
        public void RemoveShortcut(string groupId, string shortcutId)
        {
            GroupMenuItem groupMenuItem = FindGroupMenuItem(groupId);
            if (groupMenuItem != null)
            {
                foreach (ToolStripItem item in groupMenuItem.DropDownItems)
                {
                    ShortcutMenuItem shortcutMenuItem = item as ShortcutMenuItem;
                    if (shortcutMenuItem != null && shortcutMenuItem.ShortcutID == shortcutId)
                    {
                        groupMenuItem.DropDownItems.Remove(shortcutMenuItem);
                        shortcutMenuItem.Dispose();
                        break;
                    }
                }
            }
        }// End method RemoveShortcut.

        /// <summary>
        /// Empty the menu but for the separator, the main window item and Exit.
        /// </summary>
        public void ClearList()
        {
            this.Items.Clear();
            this.Items.Add(separatorMenuItem);
            this.Items.Add(mainWindowMenuItem);
            this.Items.Add(exitMenuItem);
        }// End method ClearList.

        /// <summary>
        /// The item that opens the main window.
        /// </summary>
        public ToolStripMenuItem GetMainWindowMenuItem()
        {
            return mainWindowMenuItem;
        }// End method GetMainWindowMenuItem.

        /// <summary>
        /// The Exit item.
        /// </summary>
        public ToolStripMenuItem GetExitMenuItem()
        {
            return exitMenuItem;
        }// End method GetExitMenuItem.

        /// <summary>
        /// The group's item, or null.
        /// </summary>
        private GroupMenuItem FindGroupMenuItem(string groupId)
        {
            foreach (ToolStripItem item in this.Items)
            {
                GroupMenuItem groupMenuItem = item as GroupMenuItem;
                if (groupMenuItem != null && groupMenuItem.GroupID == groupId)
                {
                    return groupMenuItem;
                }
            }
            return null;
        }// End method FindGroupMenuItem.

        /// <summary>
        /// Insert an item after the items of its kind whose names sort before it, so groups stay
        /// above the separator.
        /// </summary>
        private static void InsertByName(ToolStripItemCollection items, ToolStripMenuItem menuItem)
        {
            int index = 0;
            while (index < items.Count && items[index].GetType() == menuItem.GetType()
                && string.Compare(items[index].Text, menuItem.Text, StringComparison.CurrentCultureIgnoreCase) <= 0)
            {
                index++;
            }
            items.Insert(index, menuItem);
        }// End method InsertByName.

        /// <summary>
        /// The group's colour swatch from the shared image list.
        /// </summary>
        private static Image GetGroupImage(GroupEntity group)
        {
            IconCache.AddGroupImage(group);
            return IconCache.GetImageList().Images[IconCache.GetGroupKey(group)];
        }// End method GetGroupImage.

        #endregion Methods
    }// End class TrayContextMenu.
}// End TrayHostForm.

#endregion TrayHostForm Declaration
