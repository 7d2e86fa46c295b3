/*
 * Describes one factory for editing: FCode is required and IsDefault flags a default factory.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting.ViewModels
{
    public class FactoriesViewModel
    {
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        /// <summary>
        /// The hidden FactoryWaterNumber is limited by validation to at most two characters.
        /// </summary>
        [Display(AutoGenerateField = false)]
        [StringLength(2)]
        public string FactoryWaterNumber { get; set; }

        [Required]
        public string FCode { get; set; }

        public bool IsDefault { get; set; }

        public string FName { get; set; }
    }
}
