/*
 * Gives the fixed path of the logo image, logo.jpg in a Logo folder beside the application,
 * calling CreateDirectory on that folder each time the path is read; the image file itself is not
 * checked.
 */
using Fentavan.Utility.IO;

using System;
using System.IO;

namespace Fentavan.iShare.Client.Forms.Shared.Helpers
{
    public class LogoHelper
    {
        public static string GetLogoPictureUrl
        {
            get
            {
                var logoPictureDirectory = Path.Combine(AppContext.BaseDirectory, "Logo");
                logoPictureDirectory.CreateDirectory();
                return Path.Combine(logoPictureDirectory, "logo.jpg");
            }
        }
    }
}
