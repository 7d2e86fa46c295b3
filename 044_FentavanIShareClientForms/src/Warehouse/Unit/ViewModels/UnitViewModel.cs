using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.Warehouse.Unit.ViewModels
{
    /// <summary>
    /// A unit of measure, as the material dialogs offer it by code and name.
    /// </summary>
    public class UnitViewModel
    {
        public Guid Id { get; set; }
        [Required]
        [StringLength(30, MinimumLength = 1)]
        public string UnitCode { get; set; }
        [Required]
        [StringLength(150, MinimumLength = 1)]
        public string UnitName { get; set; }
    }
}
