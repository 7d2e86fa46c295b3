/*
 * Returns a machine CAM record for a standard order item detail. Id and the audit fields come from
 * AuditedEntityDto<Guid>. The record adds barcodes, program names, mirror values, drill flip and
 * rotation numbers, machine slots, an exception message, OrderId and the parent detail link.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.StandardOrderItemDetailMachineCams
{
    public class StandardOrderItemDetailMachineCamDto : AuditedEntityDto<Guid>
    {
        public string CNCBarcode1 { get; set; }

        public string CNCBarcode2 { get; set; }

        /// <summary>
        /// The decimal, int and bool properties are nullable, so an unset value reads as null
        /// rather than 0 or false.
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

        public string MachineName { get; set; }

        public string Mirror1 { get; set; }

        public string Mirror2 { get; set; }

        public string OrderId { get; set; }
        public Guid? StandardOrderItemDetailId { get; set; }
    }
}
