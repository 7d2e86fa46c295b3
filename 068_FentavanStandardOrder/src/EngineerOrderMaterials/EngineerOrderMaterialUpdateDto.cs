/*
 * Carries the new values for a raw material of an engineer order. It has the same members and
 * EngineerOrderMaterialConsts limits as the create input, and no member is required.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.EngineerOrderMaterials
{
    /// <summary>
    /// Input for updating a raw material of an engineer order; string lengths as
    /// EngineerOrderMaterialConsts.
    /// </summary>
    public class EngineerOrderMaterialUpdateDto
    {
        [StringLength(EngineerOrderMaterialConsts.OrderIdMaxLength)]
        public string OrderId { get; set; }
        [StringLength(EngineerOrderMaterialConsts.MaterialCodeMaxLength)]
        public string MaterialCode { get; set; }
        [StringLength(EngineerOrderMaterialConsts.MaterialNameMaxLength)]
        public string MaterialName { get; set; }
        [StringLength(EngineerOrderMaterialConsts.UnitCodeMaxLength)]
        public string UnitCode { get; set; }
        [StringLength(EngineerOrderMaterialConsts.OperationCodeMaxLength)]
        public string OperationCode { get; set; }
        [StringLength(EngineerOrderMaterialConsts.PartTypeMaxLength)]
        public string PartType { get; set; }
        [StringLength(EngineerOrderMaterialConsts.SizeMaxLength)]
        public string Size { get; set; }
        /// <summary>
        /// Quantity is unchecked text here as well, so validation does not stop a non-numeric or
        /// overlong value.
        /// </summary>
        public string Quantity { get; set; }
    }
}
