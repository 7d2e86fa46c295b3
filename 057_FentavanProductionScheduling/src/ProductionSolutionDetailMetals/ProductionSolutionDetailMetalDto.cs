/*
 * Returns one stored solution metal item. AuditedEntityDto adds the Id and the creation and
 * last-change audit fields; the rest matches the create input field for field.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.ProductionSolutionDetailMetals
{
    /// <summary>
    /// A metal (hardware) item of an order in a production solution, beside the board parts.
    /// </summary>
    public class ProductionSolutionDetailMetalDto : AuditedEntityDto<Guid>
    {
        public string SolutionNo { get; set; }
        public string OrderId { get; set; }
        public string Cpid { get; set; }
        public string DetailName { get; set; }
        public string ArticleID { get; set; }
        public float Length { get; set; }
        public float Width { get; set; }
        public float Thk { get; set; }
        public float Cnt { get; set; }
        public string Barcode { get; set; }
        public string Unit { get; set; }
        public int SetNo { get; set; }
        public float TotalCnts { get; set; }
        /// <summary>
        /// Nullable link to the solution detail; null means the item is tied to no detail.
        /// </summary>
        public Guid? ProductionSolutionDetailId { get; set; }
        public Guid? OrderItemDetailId { get; set; }
    }
}
