/*
 * Flattens an exception chain into text, one message per line, starting from the outermost
 * exception.
 */
using System;
using System.Text;

namespace Fentavan.iShare.Client.Forms.Shared.Helpers
{
    public static class ExceptionHelper
    {
        /// <summary>
        /// The recursion walks InnerException until it is null; an outer message "A" wrapping "B"
        /// gives "A", newline, "B", newline.
        /// </summary>
        public static string GetAllExceptions(Exception ex)
        {
            StringBuilder sbi = new StringBuilder();
            sbi.AppendLine(ex.Message);
            if (ex.InnerException != null)
            {
                sbi.Append(GetAllExceptions(ex.InnerException));
            }
            return sbi.ToString();
        }
    }
}
