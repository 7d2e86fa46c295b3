/*
 * Returns a record's machine fields with the Id and audit fields from ABP's
 * AuditedEntityDto<Guid>. It carries no validation attributes, so it shows stored values as they
 * are.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.EngineerOrderItemDetailMachineCams
{
    /// <summary>
    /// The machine programs of a part, with the fields of its create and update inputs.
    /// </summary>
    public class EngineerOrderItemDetailMachineCamDto : AuditedEntityDto<Guid>
    {
        public string CNCBarcode1 { get; set; }
        public string CNCBarcode2 { get; set; }
        /// <summary>
        /// The numeric and flag fields are nullable, so null means no value was given, which is
        /// different from 0 or false. The decimal fields keep exact decimal digits.
        /// </summary>
        public decimal? DrFlipX { get; set; }
        public decimal? DrFlipY { get; set; }
        public decimal? DrFlipZ { get; set; }
        public decimal? DrRotation { get; set; }
        public int? DrZeroLine { get; set; }
        public string EdgebandingProgram1 { get; set; }
        public string EdgebandingProgram2 { get; set; }
        public string EdgebandingProgram3 { get; set; }
        public string EdgebandingProgram4 { get; set; }
        public string ExceptionMessage { get; set; }
        public bool? FlipGrooving { get; set; }
        public string GroovingProgram1 { get; set; }
        public string GroovingProgram2 { get; set; }
        public string GroovingProgram3 { get; set; }
        public string GroovingProgram4 { get; set; }
        public int? Machine11 { get; set; }
        public int? Machine12 { get; set; }
        public int? Machine21 { get; set; }
        public int? Machine22 { get; set; }
        /// <summary>
        /// MachineName and OrderId are required on update but are plain strings here, so this type
        /// still allows them to be null.
        /// </summary>
        public string MachineName { get; set; }
        public string Mirror1 { get; set; }
        public string Mirror2 { get; set; }
        public string OrderId { get; set; }
        public Guid? EngineerOrderItemDetailId { get; set; }
    }
}
