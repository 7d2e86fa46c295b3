/*
 * Output shape of a BOM detail. It has the same fields as the create and update inputs but no
 * validation attributes, plus the Id and creation and modification audit fields inherited from
 * AuditedEntityDto<Guid>.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.CustomizeProject.BomDetails
{
    public class BomDetailDto : AuditedEntityDto<Guid>
    {
        public int CNT { get; set; }
        public float DE { get; set; }
        public float DIA { get; set; }
        public int DIFFTYPE { get; set; }
        public float EP_X { get; set; }
        public float EP_Y { get; set; }
        public float EP_Z { get; set; }
        public string INFO1 { get; set; }
        public string INFO2 { get; set; }
        public float IP_X { get; set; }
        public float IP_Y { get; set; }
        public float IP_Z { get; set; }
        public float LENGTH { get; set; }
        public int MACH_CLASS { get; set; }
        public int MACHINING { get; set; }
        public string NAME1 { get; set; }
        public float OR_X { get; set; }
        public float OR_Y { get; set; }
        public float OR_Z { get; set; }
        public string OrderId { get; set; }
        public string ORTYPE { get; set; }
        public string WGNAME { get; set; }
        public int WGTYPE { get; set; }
        public string PartId { get; set; }
        /// <summary>
        /// Null when the detail has no parent order; unlike the create input, no nested order
        /// object is returned with it.
        /// </summary>
        public Guid? BomOrderId { get; set; }
    }
}
