using System.Collections.Generic;

namespace ShortcutOrganiser.Layer.Business.BusinessObjects
{
    /// <summary>
    /// A user's group of shortcuts with its colour ("#RRGGBB").
    /// </summary>
    public sealed class GroupEntity
    {
        private readonly List<ShortcutEntity> shortcutList = new List<ShortcutEntity>();

        public string ID { get; set; }

        public string UserID { get; set; }

        public string Name { get; set; }

        public string ColourCode { get; set; }

        public List<ShortcutEntity> ShortcutList
        {
            get { return shortcutList; }
        }

        internal bool IsDeleted { get; private set; }

        /// <summary>
        /// Marks the group for removal; GroupManager.ProcessChanges removes it.
        /// </summary>
        public void Delete()
        {
            IsDeleted = true;
        }
    }
}
