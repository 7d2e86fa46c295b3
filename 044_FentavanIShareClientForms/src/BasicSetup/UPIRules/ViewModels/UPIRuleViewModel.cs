using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.BasicSetups.UPIRules;

namespace Fentavan.iShare.Client.Forms.BasicSetup.UPIRules.ViewModels
{
    /// <summary>
    /// One UPI (part barcode) rule: the order type and UPI type it is for and the five parameters
    /// that the barcode is made of, in order.
    /// </summary>
    public class UPIRuleViewModel
    {
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        public UPIOrderType UPIOrderType { get; set; }

        public UPIType UPIType { get; set; }

        public UPIParameter Parameter1 { get; set; }

        public UPIParameter Parameter2 { get; set; }

        public UPIParameter Parameter3 { get; set; }

        public UPIParameter Parameter4 { get; set; }

        public UPIParameter Parameter5 { get; set; }
    }
}
