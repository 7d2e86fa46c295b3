/*
 * Takes the fields used to change a record's machine data and checks its strings against limits
 * from EngineerOrderItemDetailMachineCamConsts. Only MachineName and OrderId are Required. The
 * nullable numbers and flag accept null or any value, since no range attribute is set. The type
 * holds no Id.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.EngineerOrderItemDetailMachineCams
{
    /// <summary>
    /// Input for updating the machine programs of a part; string lengths as
    /// EngineerOrderItemDetailMachineCamConsts.
    /// </summary>
    public class EngineerOrderItemDetailMachineCamUpdateDto
    {
        [StringLength(EngineerOrderItemDetailMachineCamConsts.CNCBarcode1MaxLength)]
        public string CNCBarcode1 { get; set; }
        [StringLength(EngineerOrderItemDetailMachineCamConsts.CNCBarcode2MaxLength)]
        public string CNCBarcode2 { get; set; }
        /// <summary>
        /// DrFlipX through DrZeroLine have no range check, so negative or very large values pass.
        /// Null stays distinct from 0.
        /// </summary>
        public decimal? DrFlipX { get; set; }
        public decimal? DrFlipY { get; set; }
        public decimal? DrFlipZ { get; set; }
        public decimal? DrRotation { get; set; }
        public int? DrZeroLine { get; set; }
        [StringLength(EngineerOrderItemDetailMachineCamConsts.EdgebandingProgram1MaxLength)]
        public string EdgebandingProgram1 { get; set; }
        [StringLength(EngineerOrderItemDetailMachineCamConsts.EdgebandingProgram2MaxLength)]
        public string EdgebandingProgram2 { get; set; }
        [StringLength(EngineerOrderItemDetailMachineCamConsts.EdgebandingProgram3MaxLength)]
        public string EdgebandingProgram3 { get; set; }
        [StringLength(EngineerOrderItemDetailMachineCamConsts.EdgebandingProgram4MaxLength)]
        public string EdgebandingProgram4 { get; set; }
        /// <summary>
        /// ExceptionMessage has no StringLength, unlike the other strings, so this input does not
        /// limit its length.
        /// </summary>
        public string ExceptionMessage { get; set; }
        public bool? FlipGrooving { get; set; }
        [StringLength(EngineerOrderItemDetailMachineCamConsts.GroovingProgram1MaxLength)]
        public string GroovingProgram1 { get; set; }
        [StringLength(EngineerOrderItemDetailMachineCamConsts.GroovingProgram2MaxLength)]
        public string GroovingProgram2 { get; set; }
        [StringLength(EngineerOrderItemDetailMachineCamConsts.GroovingProgram3MaxLength)]
        public string GroovingProgram3 { get; set; }
        [StringLength(EngineerOrderItemDetailMachineCamConsts.GroovingProgram4MaxLength)]
        public string GroovingProgram4 { get; set; }
        public int? Machine11 { get; set; }
        public int? Machine12 { get; set; }
        public int? Machine21 { get; set; }
        public int? Machine22 { get; set; }
        /// <summary>
        /// Required with its default settings rejects null, "" and whitespace-only strings such as
        /// "  ", and StringLength then caps the length of any other value.
        /// </summary>
        [Required]
        [StringLength(EngineerOrderItemDetailMachineCamConsts.MachineNameMaxLength)]
        public string MachineName { get; set; }
        [StringLength(EngineerOrderItemDetailMachineCamConsts.Mirror1MaxLength)]
        public string Mirror1 { get; set; }
        [StringLength(EngineerOrderItemDetailMachineCamConsts.Mirror2MaxLength)]
        public string Mirror2 { get; set; }
        /// <summary>
        /// OrderId is required here, although the information inputs leave it optional, so an
        /// update without it fails validation.
        /// </summary>
        [Required]
        [StringLength(EngineerOrderItemDetailMachineCamConsts.OrderIdMaxLength)]
        public string OrderId { get; set; }
        /// <summary>
        /// The link stays optional, and null passes validation.
        /// </summary>
        public Guid? EngineerOrderItemDetailId { get; set; }
    }
}
