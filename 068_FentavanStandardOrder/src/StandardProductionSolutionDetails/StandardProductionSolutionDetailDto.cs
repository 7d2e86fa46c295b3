/*
 * Shapes a production solution detail record for output. It has the same fields as the create and
 * update inputs, plus the Id and audit fields from ABP's AuditedEntityDto<Guid>. It carries no
 * validation attributes, so none of the input length limits apply to it.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.StandardProductionSolutionDetails
{
    /// <summary>
    /// The base class adds Id, CreationTime, CreatorId, LastModificationTime and LastModifierId.
    /// </summary>
    public class StandardProductionSolutionDetailDto : AuditedEntityDto<Guid>
    {
        public string Articleno { get; set; }
        public string Client { get; set; }
        public string Comm { get; set; }
        public DateTime? DeliveryDate { get; set; }
        public string Employee { get; set; }
        /// <summary>
        /// OrderArea and OrderCnt are non-nullable, so they read 0 rather than null when unset,
        /// unlike the nullable colour areas.
        /// </summary>
        public decimal OrderArea { get; set; }
        public int OrderCnt { get; set; }
        public string OrderId { get; set; }
        public string OrderInfo1 { get; set; }
        public string OrderInfo10 { get; set; }
        public string OrderInfo2 { get; set; }
        public string OrderInfo3 { get; set; }
        public string OrderInfo4 { get; set; }
        public string OrderInfo5 { get; set; }
        public string OrderInfo6 { get; set; }
        public string OrderInfo7 { get; set; }
        public string OrderInfo8 { get; set; }
        public string OrderInfo9 { get; set; }
        public string Program { get; set; }
        public string Remark { get; set; }
        public DateTime? ShippingDate { get; set; }
        public string Single { get; set; }
        public string SolutionNo { get; set; }
        public string SolutionOrderColour1 { get; set; }
        public string SolutionOrderColour2 { get; set; }
        public string SolutionOrderColour3 { get; set; }
        public string SolutionOrderColour4 { get; set; }
        public string SolutionOrderColour5 { get; set; }
        public decimal? SolutionOrderColourArea1 { get; set; }
        public decimal? SolutionOrderColourArea2 { get; set; }
        public decimal? SolutionOrderColourArea3 { get; set; }
        public decimal? SolutionOrderColourArea4 { get; set; }
        public decimal? SolutionOrderColourArea5 { get; set; }
        public string SubSingle { get; set; }
        public string TextLong { get; set; }
        public string TextShort { get; set; }
        /// <summary>
        /// Nullable, so a detail without a solution link shows null here.
        /// </summary>
        public Guid? StandardProductionSolutionId { get; set; }
    }
}
