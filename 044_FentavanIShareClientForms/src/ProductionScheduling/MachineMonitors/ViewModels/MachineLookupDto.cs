// Fentavan.iShare.Client
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.MachineMonitors.ViewModels
{
    public class MachineLookupDto
    {
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        public string MDCode { get; set; }
    }
}
