/*
 * Carries the values for creating a material preparation. Each of its strings is checked only
 * against its MaterialPreparationConsts length limit, so null passes and no field is required.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.MaterialPreparations
{
    /// <summary>
    /// Input for creating a material preparation; string lengths as MaterialPreparationConsts.
    /// </summary>
    public class MaterialPreparationCreateDto
    {
        [StringLength(MaterialPreparationConsts.OPCodeMaxLength)]
        public string OPCode { get; set; }
        [StringLength(MaterialPreparationConsts.OrderIdMaxLength)]
        public string OrderId { get; set; }
        [StringLength(MaterialPreparationConsts.SpecificationsMaxLength)]
        public string Specifications { get; set; }
        [StringLength(MaterialPreparationConsts.UnitCodeMaxLength)]
        public string UnitCode { get; set; }
    }
}
