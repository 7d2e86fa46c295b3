/*
 * Returns a stored standard part with its Id and audit fields from AuditedEntityDto<Guid>: float
 * dimensions, decimal stock quantities, material and part codes, and the enabled flag.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.StandardParts
{
    public class StandardPartDto : AuditedEntityDto<Guid>
    {
        public string? CheckSum1 { get; set; }

        public string? CheckSum2 { get; set; }

        public float Fleng { get; set; }

        public float Fthk { get; set; }

        public float Fwidth { get; set; }

        /// <summary>
        /// decimal keeps stock quantities exact in base ten; for example, 0.1 plus 0.2 is exactly
        /// 0.3, which float would not give.
        /// </summary>
        public decimal HandInventory { get; set; }

        public decimal ManufactureInventory { get; set; }

        public string Matgrid { get; set; }

        public string MatID { get; set; }

        public string? MatName { get; set; }

        public decimal MaximumStock { get; set; }

        public decimal OccupationStock { get; set; }

        public string PartCode { get; set; }

        public string? PartName { get; set; }

        public bool IsEnable { get; set; }

    }
}
