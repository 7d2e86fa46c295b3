/*
 * Holds one material record for a form, with annotations for required fields, length limits and
 * hidden fields. The grain starts at the grain enum's lowest-valued member. The constructor sets
 * three strings to empty, so only the picture file name starts null.
 * `BoardWithNavigationPropertiesViewModel` carries this class next to a board.
 */
using Fentavan.Optimization.Materials;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Fentavan.iShare.Client.Forms.Optimization.Materials.ViewModels
{
    public class MaterialViewModel
    {
        /// <summary>
        /// The key is excluded from generated fields but still kept on the record.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        /// <summary>
        /// Because the constructor stores an empty string, `Required` fails until a code is
        /// entered.
        /// </summary>
        [Required]

        [StringLength(50)]
        public string MaterialsCode { get; set; }

        [StringLength(50)]
        public string MaterialsDescription { get; set; }

        /// <summary>
        /// `Required` on a non-nullable decimal never fails, because the value is never null; a
        /// thickness of 0 passes validation.
        /// </summary>
        [Required]

        public decimal MaterialsThickness { get; set; }
        [Required]

        public int MaterialsBookHeight { get; set; }

        [StringLength(50)]
        public string MaterialsParametersName { get; set; }

        [StringLength(50)]
        public string MaterialsPictureFileName { get; set; }

        /// <summary>
        /// `Enum.GetValues` orders members by underlying value, so the default is the lowest-valued
        /// grain member.
        /// </summary>
        [Required]

        public MaterialsGrainType MaterialsGrain { get; set; } = Enum.GetValues(typeof(MaterialsGrainType)).Cast<MaterialsGrainType>().FirstOrDefault();


        /// <summary>
        /// /0-标准板件，1-异型件
        /// </summary>
        public int MaterialsType { get; set; }

        /// <summary>
        /// 密度值
        /// </summary>
        public double MaterialsDensity { get; set; }

        /// <summary>
        /// The picture file name is not set here and stays null.
        /// </summary>
        public MaterialViewModel()
        {
            MaterialsCode = string.Empty;
            MaterialsDescription = string.Empty;
            MaterialsParametersName = string.Empty;
        }
    }
}
