using System;
using System.ComponentModel.DataAnnotations;
namespace Fentavan.iShare.Client.Forms.BasicSetup.ViewModels
{
    public class DataDictionaryViewModel
    {
        /// <summary>
        /// Code (up to 64) and Name (up to 164) are required. IsSystem is hidden from generated
        /// layouts.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public System.Guid Id { get; set; }
        [Required]
        [StringLength(64)]
        public virtual string Code { get; set; }
        [Required]
        [StringLength(164)]
        public string Name { get; set; }
        [Display(AutoGenerateField = false)]
        public bool IsSystem { get; set; }
    }
}
