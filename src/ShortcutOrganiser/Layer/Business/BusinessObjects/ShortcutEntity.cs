using System;

namespace ShortcutOrganiser.Layer.Business.BusinessObjects
{
    /// <summary>
    /// A file, folder or URL in a group.
    /// </summary>
    public sealed class ShortcutEntity
    {
        public enum ShortcutType
        {
            File = 1,
            Folder = 2,
            URL = 3
        }

        public string ID { get; set; }

        public string GroupID { get; set; }

        public string Name { get; set; }

        public string Path { get; set; }

        /// <summary>
        /// The type's number as text, as it is stored.
        /// </summary>
        public string TypeID { get; set; }

        public ShortcutType Type
        {
            get
            {
                ShortcutType type;
                Enum.TryParse(TypeID, out type);
                return type;
            }
        }

        internal bool IsDeleted { get; private set; }

        /// <summary>
        /// Marks the shortcut for removal; ShortcutManager.ProcessChanges removes it.
        /// </summary>
        public void Delete()
        {
            IsDeleted = true;
        }
    }
}
