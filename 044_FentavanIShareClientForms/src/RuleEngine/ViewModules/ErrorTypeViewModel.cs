/*
 * Holds an error type's integer id and its display name.
 */
using System;

namespace Fentavan.iShare.Client.Forms.RuleEngine.ViewModules
{
   public  class ErrorTypeViewModel
    {
        public Int32 ErrorTypeId { set; get; }
        public string ErrorTypeName { set; get; }
    }
}
