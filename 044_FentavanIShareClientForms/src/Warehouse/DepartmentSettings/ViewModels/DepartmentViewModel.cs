using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.Warehouse.DepartmentSettings.ViewModels
{
    /// <summary>
    /// A department, as the material dialogs offer it by code and name.
    /// </summary>
    public class DepartmentViewModel
    {
        public Guid Id { get; set; }
        [StringLength(20)]
        public string DepartmentCode { get; set; }
        [StringLength(50)]
        public string DepartmentName { get; set; }
        [StringLength(50)]
        public string Remark { get; set; }
    }
}
