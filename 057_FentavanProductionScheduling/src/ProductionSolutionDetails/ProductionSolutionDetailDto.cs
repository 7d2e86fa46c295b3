/*
 * Represents a production solution detail as returned to callers. FullAuditedEntityDto<Guid> adds
 * the Guid Id, the creation and modification audit fields, and the soft-delete fields IsDeleted,
 * DeleterId and DeletionTime. Its members include everything in ProductionSolutionDetailCreateDto
 * plus further order data, and it implements IProductionSolutionDetail.
 */
using System;
using Volo.Abp.Application.Dtos;
using Fentavan.ProductionScheduling.ProductionSolutions.Etos;
namespace Fentavan.ProductionScheduling.ProductionSolutionDetails
{
    public class ProductionSolutionDetailDto : FullAuditedEntityDto<Guid>, IProductionSolutionDetail
    {
        public string SolutionNo { get; set; }
        public string Single { get; set; }
        public string SubSingle { get; set; }
        public int OrderCnt { get; set; }
        public decimal OrderArea { get; set; }
        public string SolutionOrderColour1 { get; set; }
        public string SolutionOrderColour2 { get; set; }
        public string SolutionOrderColour3 { get; set; }
        public string SolutionOrderColour4 { get; set; }
        public string SolutionOrderColour5 { get; set; }
        public string OrderId { get; set; }
        public decimal? SolutionOrderColourArea1 { get; set; }
        public decimal? SolutionOrderColourArea2 { get; set; }
        public decimal? SolutionOrderColourArea3 { get; set; }
        public decimal? SolutionOrderColourArea4 { get; set; }
        public decimal? SolutionOrderColourArea5 { get; set; }
        public Guid? ProductionSolutionId { get; set; }
        /// <summary>
        /// Apart from Customer, the members from Comm through Remark have no counterpart in
        /// ProductionSolutionDetailCreateDto or ProductionSolutionDetailUpdateDto, so those inputs
        /// cannot set them.
        /// </summary>
        public string Comm { get; set; }
        public string Articleno { get; set; }
        public string Employee { get; set; }
        public string Customer { get; set; }
        public string Client { get; set; }
        public string Program { get; set; }
        public string OrderInfo1 { get; set; }
        public string OrderInfo2 { get; set; }
        public string OrderInfo3 { get; set; }
        public string OrderInfo4 { get; set; }
        public string OrderInfo5 { get; set; }
        public string OrderInfo6 { get; set; }
        public string OrderInfo7 { get; set; }
        public string OrderInfo8 { get; set; }
        public string OrderInfo9 { get; set; }
        public string OrderInfo10 { get; set; }
        /// <summary>
        /// Both dates are nullable, so a detail may have a delivery date, a shipping date, both or
        /// neither.
        /// </summary>
        public DateTime? DeliveryDate { get; set; }
        public DateTime? ShippingDate { get; set; }
        public string TextShort { get; set; }
        public string TextLong { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// SingleWSNumber, SalesOrderNo, the five OrderExtendInfo fields and UrgentSign match
        /// members of the create and update inputs by name and type.
        /// </summary>
        public int SingleWSNumber { get; set; }
        public string SalesOrderNo { get; set; }
        public string OrderExtendInfo1 { get; set; }
        public string OrderExtendInfo2 { get; set; }
        public string OrderExtendInfo3 { get; set; }
        public string OrderExtendInfo4 { get; set; }
        public string OrderExtendInfo5 { get; set; }
        public int UrgentSign { get; set; }
    }
}
