/*
 * Plain data holder for one saw-picture row: picture text, material code and nullable size.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.EngineeringOrder.EngineerProductionBatchSurplusMaterial.ViewModels
{
    public class EngineerOptimizeSawPictureBrowseViewModel
    {
        public string Pictures { get; set; }

        public string MaterialCode { get; set; }

        public float? Length { get; set; }

        public float? Width { get; set; }

        [Display(AutoGenerateField =false)]
        public string Wono { get; set; }

    }
}
