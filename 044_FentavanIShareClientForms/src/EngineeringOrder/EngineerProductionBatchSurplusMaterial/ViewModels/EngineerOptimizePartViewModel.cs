/*
 * Plain data holder for one optimized part row with description, size, operator and scan time; the
 * nullable sizes and date can hold missing values.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.EngineeringOrder.EngineerProductionBatchSurplusMaterial.ViewModels
{
    public class EngineerOptimizePartViewModel
    {
        public string PartDescription { get; set; }

        [Display(AutoGenerateField = false)]
        public string MaterialCode { get; set; }

        public float? Length { get; set; }

        public float? Width { get; set; }

        public string OperatePeople { get; set; }

        public DateTime? ScanningDate { get; set; }
    }
}
