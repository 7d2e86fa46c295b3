/*
 * Describes one workshop: a required code and name, a WSWaterNumber of at most two characters, and
 * an optional factory Guid.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting.ViewModels
{
    public class StandardOrderWorkShopViewModel
    {
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        [Required]
        public string WSCode { get; set; }

        [Required]
        public string WSName { get; set; }

        /// <summary>
        /// StringLength checks only the maximum, so a null or empty value passes.
        /// </summary>
        [StringLength(2)]
        public string WSWaterNumber { get; set; }

        public Guid? StandardOrderFactoryId { get; set; }
    }
}
