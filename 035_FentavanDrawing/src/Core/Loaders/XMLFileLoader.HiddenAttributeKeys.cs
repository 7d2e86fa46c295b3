using Fentavan.Drawing.Core.Helpers;
using Fentavan.Drawing.Uility;

namespace Fentavan.Drawing.Core.Loaders
{
    public partial class XMLFileLoader : AbstractFileLoader, IFileLoader
    {
        /// <summary>
        /// Hidden attribute keys of the mill operations (position and length in a hidden string
        /// block). They are not in the first commit and are not decoded here: every key reads as
        /// null.
        /// </summary>
        private static string hILebAnYeI(int a, int b)
        {
            return null;
        }
    }
}
