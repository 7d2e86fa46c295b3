/*
 * Describes one quality type: a required name and level code, a shown RoleName, and a hidden
 * RoleId held as a string rather than a Guid.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting.ViewModels
{
    public class StandardOrderQualityTypeViewModel
    {
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        [Required]
        public string QualityTypeName { get; set; }

        [Required]
        public string LevelCode { get; set; }

        [Display(AutoGenerateField = false)]
        public string RoleId { get; set; }

        public string RoleName { get; set; }
    }
}
