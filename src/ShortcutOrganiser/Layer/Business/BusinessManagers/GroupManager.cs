/*
 * Serves one user's groups from the shared DataStore tables as GroupEntity objects, validates new
 * or edited groups, and writes changes back. Reads take the DataStore.Sync lock and copy rows into
 * entities. Each group entity is filled with its shortcuts through ShortcutManager, which takes
 * the same lock again on the same thread. Writes run inside DataStore.Change and, once it reports
 * success, notify Action subscribers. Callers should run CanAdd before ProcessChanges, because
 * saving trims the name without checking it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using Framework;
using ShortcutOrganiser.Layer.Business.BusinessObjects;
using ShortcutOrganiser.Layer.Common;

namespace ShortcutOrganiser.Layer.Business.BusinessManagers
{
    /// <summary>
    /// Reads and saves the user's groups, and tells its listeners what changed.
    /// </summary>
    public sealed class GroupManager
    {
        public delegate void ActionHandler(object sender, GroupEventArgs e);

        public event ActionHandler Action;

        /// <summary>
        /// The single shared instance; the private constructor keeps any other from being made.
        /// </summary>
        private static readonly GroupManager instance = new GroupManager();

        private GroupManager()
        {
        }

        public static GroupManager Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// The user's groups, sorted by name, each with its shortcuts.
        /// </summary>
        public List<GroupEntity> GetGroupListByUserID(string userId)
        {
            List<GroupEntity> groups = new List<GroupEntity>();
            lock (DataStore.Sync)
            {
                foreach (DataRow row in DataStore.Groups.Rows)
                {
                    if (row["UserID"].ToString() == userId)
                    {
                        groups.Add(ToEntity(row));
                    }
                }
            }
            // Sorting happens after the lock is released and ignores case under the current
            // culture, so "apple" comes before "Banana".
            groups.Sort((a, b) => string.Compare(a.Name, b.Name, StringComparison.CurrentCultureIgnoreCase));
            return groups;
        }

        public GroupEntity GetGroup(string groupId)
        {
            lock (DataStore.Sync)
            {
                DataRow row = DataStore.Groups.Rows.Find(groupId);
                return row == null ? null : ToEntity(row);
            }
        }

        public GroupEntity GetGroupByName(string userId, string name)
        {
            foreach (GroupEntity group in GetGroupListByUserID(userId))
            {
                // Stored names are trimmed by ProcessChanges, and CanAdd passes a trimmed name, so
                // " Work " finds an existing "work".
                if (string.Equals(group.Name, name, StringComparison.OrdinalIgnoreCase))
                {
                    return group;
                }
            }
            return null;
        }

        public ValSummary CanAdd(string userId, string name, string colourCode)
        {
            return CanAdd(userId, name, colourCode, null);
        }

        /// <summary>
        /// The name must be given and not be another of the user's groups (excludeId is the group
        /// being edited); the colour must be "#RRGGBB".
        /// </summary>
        public ValSummary CanAdd(string userId, string name, string colourCode, string excludeId)
        {
            ValSummary summary = new ValSummary();
            if (string.IsNullOrEmpty(name) || name.Trim().Length == 0)
            {
                summary.ErrorMessages.Add("Please enter the group name.");
            }
            else
            {
                GroupEntity existing = GetGroupByName(userId, name.Trim());
                // When editing, excludeId is the group's own ID, so keeping its name is not a
                // clash. When adding, it is null and any match is an error.
                if (existing != null && existing.ID != excludeId)
                {
                    summary.ErrorMessages.Add("A group with this name already exists.");
                }
            }
            // Errors are collected rather than stopping the check, so a blank name and a bad
            // colour give two messages. "#1a2B3c" passes; "#FFF", "1A2B3C" and null fail.
            if (colourCode == null || !Regex.IsMatch(colourCode, "^#[0-9A-Fa-f]{6}$"))
            {
                summary.ErrorMessages.Add("Please choose the group colour.");
            }
            return summary;
        }

        public GroupEntity CreateGroup()
        {
            GroupEntity group = new GroupEntity();
            group.ID = Guid.NewGuid().ToString();
            return group;
        }

        /// <summary>
        /// Adds, updates or (after Delete) removes the group with its shortcuts and saves the
        /// store; Action is raised only when raiseEvent is true. Returns whether it saved.
        /// </summary>
        public bool ProcessChanges(GroupEntity group, bool raiseEvent)
        {
            // Stays Remove for a delete, even when the group had no stored row.
            BaseEventArgs.ActionType action = BaseEventArgs.ActionType.Remove;
            bool saved = DataStore.Change(() =>
            {
                DataRow row = DataStore.Groups.Rows.Find(group.ID);
                if (group.IsDeleted)
                {
                    // The group's shortcut rows are marked deleted before its own row is.
                    // ShortcutManager's list skips rows that are already marked deleted.
                    foreach (ShortcutEntity shortcut in ShortcutManager.Instance.GetShortcutListByGroupID(group.ID))
                    {
                        DataStore.Shortcuts.Rows.Find(shortcut.ID).Delete();
                    }
                    if (row != null)
                    {
                        row.Delete();
                    }
                }
                else
                {
                    action = row == null ? BaseEventArgs.ActionType.Create : BaseEventArgs.ActionType.Update;
                    if (row == null)
                    {
                        row = DataStore.Groups.NewRow();
                        row["ID"] = group.ID;
                        DataStore.Groups.Rows.Add(row);
                    }
                    // Trimming also writes back to the caller's entity, so it matches what is
                    // stored. A null Name would throw here.
                    group.Name = group.Name.Trim();
                    row["UserID"] = group.UserID;
                    row["Name"] = group.Name;
                    row["ColourCode"] = group.ColourCode;
                }
            });

            // Copying the event to a local means a subscriber removed on another thread cannot
            // leave a null between the check and the call.
            ActionHandler handler = Action;
            if (saved && raiseEvent && handler != null)
            {
                handler(this, new GroupEventArgs(action, group, group.ID));
            }
            return saved;
        }

        private static GroupEntity ToEntity(DataRow row)
        {
            GroupEntity group = new GroupEntity();
            group.ID = row["ID"].ToString();
            group.UserID = row["UserID"].ToString();
            group.Name = row["Name"].ToString();
            group.ColourCode = row["ColourCode"].ToString();
            // This calls into ShortcutManager while GetGroup or GetGroupListByUserID still holds
            // DataStore.Sync. That works because lock is re-entrant on the same thread.
            group.ShortcutList.AddRange(ShortcutManager.Instance.GetShortcutListByGroupID(group.ID));
            return group;
        }
    }
}
