using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.Personnel.Employees.ViewModels{    
    public class WorkGroupLookDto
    {

        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        public string WGCode { get; set; }
    }
}
