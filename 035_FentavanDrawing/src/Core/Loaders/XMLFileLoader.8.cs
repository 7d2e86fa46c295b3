using Fentavan.Drawing.Core.Helpers;
using Fentavan.Drawing.Uility;

namespace Fentavan.Drawing.Core.Loaders
{
    public partial class XMLFileLoader : AbstractFileLoader, IFileLoader
    {
    }
}
