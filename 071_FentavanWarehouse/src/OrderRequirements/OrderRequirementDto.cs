/*
 * Returned order requirement, with Id and audit fields from AuditedEntityDto and the same members
 * as the create input, including the fifteen Info fields, Customer and Address. It has no length
 * attributes, so nothing here checks lengths on output.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.OrderRequirements
{
    public class OrderRequirementDto : AuditedEntityDto<Guid>
    {
        public string ItemCode { get; set; }
        public string ItemName { get; set; }
        public decimal? Length { get; set; }
        public string MaterialNumber { get; set; }
        public string OrderId { get; set; }
        public decimal? PurchaseCnt { get; set; }
        public string SalesOrderId { get; set; }
        public decimal? Thk { get; set; }
        public string UnitCode { get; set; }
        public string UnitName { get; set; }
        public decimal? Width { get; set; }
        public string ItemType { get; set; }
        /// <summary>
        /// Status and the measures stay nullable, so a consumer must handle null for any of them
        /// rather than assume 0.
        /// </summary>
        public int? Status { get; set; }
        public virtual string Name { get; set; }
        public virtual string Info1 { get; set; }
        public virtual string Info2 { get; set; }
        public virtual string Info3 { get; set; }
        public virtual string Info4 { get; set; }
        public virtual string Info5 { get; set; }
        public virtual string Info6 { get; set; }
        public virtual string Info7 { get; set; }
        public virtual string Info8 { get; set; }
        public virtual string Info9 { get; set; }
        public virtual string Info10 { get; set; }
        public virtual string Info11 { get; set; }
        public virtual string Info12 { get; set; }
        public virtual string Info13 { get; set; }
        public virtual string Info14 { get; set; }
        public virtual string Info15 { get; set; }
        public virtual string Customer { get; set; }
        public virtual string Address { get; set; }
    }
}
