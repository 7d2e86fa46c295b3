using System.Collections.Generic;

namespace pelvoVan.Application.Utils
{
    /// <summary>
    /// Permissions that need no licence.
    /// </summary>
    public static class Const
    {
        /// <summary>
        /// Functions open without a dongle: none.
        /// </summary>
        public static readonly IReadOnlyCollection<string> FreeAccessPolicy = new string[0];

        /// <summary>
        /// Reports open without a dongle: none.
        /// </summary>
        public static readonly IReadOnlyCollection<string> FreeReportAccessPolicy = new string[0];
    }
}
