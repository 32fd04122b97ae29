using System;
using System.Collections.Generic;

namespace Framework
{
    public static class UIUtil
    {
        /// <summary>
        /// Joins validation messages into one message box text, a line each.
        /// </summary>
        public static string GetWinAppErrorMessages(List<string> errorMessages)
        {
            return string.Join(Environment.NewLine, errorMessages.ToArray());
        }
    }
}
