using System;

namespace Framework
{
    /// <summary>
    /// The current session; its user is the operating system's user.
    /// </summary>
    public sealed class SessionContext
    {
        private static readonly SessionContext instance = new SessionContext();

        private SessionContext()
        {
        }

        public static SessionContext GetInstance()
        {
            return instance;
        }

        public string GetCurrentUserID()
        {
            return Environment.UserName;
        }
    }
}
