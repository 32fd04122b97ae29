using System;

namespace ShortcutOrganiser.Layer.Common
{
    /// <summary>
    /// What a manager did to an entity, raised through its Action event.
    /// </summary>
    public class BaseEventArgs : EventArgs
    {
        public enum ActionType
        {
            Create,
            Update,
            Remove
        }

        public BaseEventArgs(ActionType action, object entity, string id)
        {
            Action = action;
            Entity = entity;
            ID = id;
        }

        public ActionType Action { get; private set; }

        public object Entity { get; private set; }

        public string ID { get; private set; }
    }

    public sealed class GroupEventArgs : BaseEventArgs
    {
        public GroupEventArgs(ActionType action, object entity, string id)
            : base(action, entity, id)
        {
        }
    }

    public sealed class ShortcutEventArgs : BaseEventArgs
    {
        /// <param name="groupId">The group the shortcut was in before the change.</param>
        public ShortcutEventArgs(ActionType action, object entity, string id, string groupId)
            : base(action, entity, id)
        {
            GroupID = groupId;
        }

        public string GroupID { get; private set; }
    }
}
