using System.Collections.Generic;

namespace Framework
{
    /// <summary>
    /// Result of a validation: valid while it holds no error message.
    /// </summary>
    public sealed class ValSummary
    {
        private readonly List<string> errorMessages = new List<string>();

        public List<string> ErrorMessages
        {
            get { return errorMessages; }
        }

        public bool Valid
        {
            get { return errorMessages.Count == 0; }
        }
    }
}
