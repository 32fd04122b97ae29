/*
 * Carries how an import ended (success, failure or cancelled) together with the group and shortcut
 * lists given to the constructor. The getters hand back those same list objects, so a change a
 * listener makes to a list is seen by every other holder of it.
 */
using System;
using System.Collections.Generic;

namespace ShortcutOrganiser.Layer.Business.BusinessObjects
{
    /// <summary>
    /// Raised when an import ends, with the groups and shortcuts it saved.
    /// </summary>
    public sealed class CompletionEventArgs : EventArgs
    {
        public enum CompletionKind
        {
            kSuccess,
            kFailure,
            kCancelled
        }

        private readonly List<GroupEntity> groupList;
        private readonly List<ShortcutEntity> shortcutList;

        /// <summary>
        /// A null list is stored as given, and its getter then returns null.
        /// </summary>
        public CompletionEventArgs(CompletionKind kind, List<GroupEntity> groupList, List<ShortcutEntity> shortcutList)
        {
            Kind = kind;
            this.groupList = groupList;
            this.shortcutList = shortcutList;
        }

        public CompletionKind Kind { get; private set; }

        public List<GroupEntity> GetGroupList()
        {
            return groupList;
        }

        public List<ShortcutEntity> GetShortcutList()
        {
            return shortcutList;
        }
    }
}
