/*
 * Holds a transfer method's integer id and its display name.
 */
using System;

namespace Fentavan.iShare.Client.Forms.RuleEngine.ViewModules
{
    public class TransferMethodViewModel
    {
        public Int32 TransferMethodeId { set; get; }
        public string TransferMethodName { set; get; }
    }
}
