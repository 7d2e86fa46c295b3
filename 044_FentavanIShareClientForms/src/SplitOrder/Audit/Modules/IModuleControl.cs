/*
 * Lets a control receive its parameters as string-to-string pairs through Bind.
 */
using System.Collections.Generic;

namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.Modules
{
    public interface IModuleControl
    {
        void Bind(Dictionary<string, string> paras);
    }
}
