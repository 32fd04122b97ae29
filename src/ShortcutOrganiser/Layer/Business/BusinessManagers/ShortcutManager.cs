/*
 * Serves a group's shortcuts from the shared DataStore table as ShortcutEntity objects, validates
 * names and paths, and writes changes back. Reads copy rows under the DataStore.Sync lock. Writes
 * go through DataStore.Change and then notify Action subscribers. GroupManager uses
 * GetShortcutListByGroupID both to fill each group and to find the rows to delete along with a
 * group, so this list must keep skipping rows already marked deleted.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Framework;
using ShortcutOrganiser.Layer.Business.BusinessObjects;
using ShortcutOrganiser.Layer.Common;

namespace ShortcutOrganiser.Layer.Business.BusinessManagers
{
    /// <summary>
    /// Reads and saves the groups' shortcuts, and tells its listeners what changed.
    /// </summary>
    public sealed class ShortcutManager
    {
        public delegate void ActionHandler(object sender, ShortcutEventArgs e);

        public event ActionHandler Action;

        private static readonly ShortcutManager instance = new ShortcutManager();

        private ShortcutManager()
        {
        }

        public static ShortcutManager Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// The group's shortcuts, sorted by name.
        /// </summary>
        public List<ShortcutEntity> GetShortcutListByGroupID(string groupId)
        {
            List<ShortcutEntity> shortcuts = new List<ShortcutEntity>();
            lock (DataStore.Sync)
            {
                foreach (DataRow row in DataStore.Shortcuts.Rows)
                {
                    // A row marked deleted but not yet accepted stays in the table and throws if
                    // its columns are read. It is therefore skipped before GroupID is touched.
                    if (row.RowState != DataRowState.Deleted && row["GroupID"].ToString() == groupId)
                    {
                        shortcuts.Add(ToEntity(row));
                    }
                }
            }
            // Sorted after the lock is released, ignoring case under the current culture.
            shortcuts.Sort((a, b) => string.Compare(a.Name, b.Name, StringComparison.CurrentCultureIgnoreCase));
            return shortcuts;
        }

        public ShortcutEntity GetShortcut(string shortcutId)
        {
            lock (DataStore.Sync)
            {
                DataRow row = DataStore.Shortcuts.Rows.Find(shortcutId);
                return row == null ? null : ToEntity(row);
            }
        }

        public ValSummary CanAdd(string groupId, string name, string path)
        {
            return CanAdd(groupId, name, path, null);
        }

        /// <summary>
        /// Name and path must be given, and the name must not be another shortcut's in the group
        /// (excludeId is the shortcut being edited).
        /// </summary>
        public ValSummary CanAdd(string groupId, string name, string path, string excludeId)
        {
            ValSummary summary = new ValSummary();
            if (string.IsNullOrEmpty(name) || name.Trim().Length == 0)
            {
                summary.ErrorMessages.Add("Please enter the shortcut name.");
            }
            else
            {
                foreach (ShortcutEntity shortcut in GetShortcutListByGroupID(groupId))
                {
                    // Compares against the trimmed name without regard to case, so "Mail" clashes
                    // with " mail ". excludeId keeps an edited shortcut from clashing with itself.
                    if (shortcut.ID != excludeId && string.Equals(shortcut.Name, name.Trim(), StringComparison.OrdinalIgnoreCase))
                    {
                        summary.ErrorMessages.Add("A shortcut with this name already exists in the group.");
                        // One message is enough, however many shortcuts match.
                        break;
                    }
                }
            }
            // A path of only spaces counts as missing, since ProcessChanges would store it trimmed
            // to nothing.
            if (string.IsNullOrEmpty(path) || path.Trim().Length == 0)
            {
                summary.ErrorMessages.Add("Please enter the shortcut path.");
            }
            return summary;
        }

        public ShortcutEntity CreateShortcut()
        {
            ShortcutEntity shortcut = new ShortcutEntity();
            shortcut.ID = Guid.NewGuid().ToString();
            return shortcut;
        }

        /// <summary>
        /// Adds, updates or (after Delete) removes the shortcut and saves the store; Action is
        /// raised only when raiseEvent is true, with the group the shortcut was in before.
        /// Returns whether it saved.
        /// </summary>
        public bool ProcessChanges(ShortcutEntity shortcut, bool raiseEvent)
        {
            BaseEventArgs.ActionType action = BaseEventArgs.ActionType.Remove;
            // Starts as the entity's GroupID, so a new shortcut reports its own group.
            string previousGroupId = shortcut.GroupID;
            bool saved = DataStore.Change(() =>
            {
                DataRow row = DataStore.Shortcuts.Rows.Find(shortcut.ID);
                if (row != null)
                {
                    // This is read from the stored row before the row is overwritten below. When a
                    // shortcut moves from group A to B, the entity's GroupID is B but the event
                    // still carries A, so a listener gets both the old group and, through the
                    // entity, the new one.
                    previousGroupId = row["GroupID"].ToString();
                }
                if (shortcut.IsDeleted)
                {
                    if (row != null)
                    {
                        // Deleting an ID that has no row changes nothing but still reports a
                        // Remove.
                        row.Delete();
                    }
                }
                else
                {
                    action = row == null ? BaseEventArgs.ActionType.Create : BaseEventArgs.ActionType.Update;
                    if (row == null)
                    {
                        row = DataStore.Shortcuts.NewRow();
                        row["ID"] = shortcut.ID;
                        DataStore.Shortcuts.Rows.Add(row);
                    }
                    // Name and Path are trimmed on the caller's entity as well as in the row, so
                    // both must be non-null here.
                    shortcut.Name = shortcut.Name.Trim();
                    shortcut.Path = shortcut.Path.Trim();
                    row["GroupID"] = shortcut.GroupID;
                    row["Name"] = shortcut.Name;
                    row["Path"] = shortcut.Path;
                    row["TypeID"] = shortcut.TypeID;
                }
            });

            // Read once into a local, so the null check and the call see the same subscriber list.
            ActionHandler handler = Action;
            if (saved && raiseEvent && handler != null)
            {
                handler(this, new ShortcutEventArgs(action, shortcut, shortcut.ID, previousGroupId));
            }
            return saved;
        }

        private static ShortcutEntity ToEntity(DataRow row)
        {
            ShortcutEntity shortcut = new ShortcutEntity();
            shortcut.ID = row["ID"].ToString();
            shortcut.GroupID = row["GroupID"].ToString();
            shortcut.Name = row["Name"].ToString();
            shortcut.Path = row["Path"].ToString();
            // Any column holding DBNull comes back as an empty string.
            shortcut.TypeID = row["TypeID"].ToString();
            return shortcut;
        }
    }
}
