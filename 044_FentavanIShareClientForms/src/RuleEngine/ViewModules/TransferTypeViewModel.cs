/*
 * Holds a transfer type's integer id and its display name.
 */
using System;

namespace Fentavan.iShare.Client.Forms.RuleEngine.ViewModules
{
    public class TransferTypeViewModel
    {
        public Int32 TransferTypeId { set; get; }
        public string TransferTypeName { set; get; }
    }
}
