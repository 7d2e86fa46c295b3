/*
 * Output shape of one metal fitting as returned to callers. It carries the same fields as the
 * create and update inputs, plus Id and the creation and modification audit fields inherited from
 * AuditedEntityDto<Guid>. It has no validation attributes.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.StandardProductionBatchDetailMetals
{
    /// <summary>
    /// A metal fitting of an order in a production batch detail, limited as
    /// StandardProductionBatchDetailMetalConsts.
    /// </summary>
    public class StandardProductionBatchDetailMetalDto : AuditedEntityDto<Guid>
    {
        public string ArtDescript1 { get; set; }
        public string ArticleID { get; set; }
        /// <summary>
        /// Barcode and StandardOrderBarcode are distinct values returned side by side.
        /// </summary>
        public string Barcode { get; set; }
        public string Cpid { get; set; }
        public string DetailName { get; set; }
        public string Groupname { get; set; }
        public string IdText { get; set; }
        public string Info1 { get; set; }
        public string Info10 { get; set; }
        public string Info2 { get; set; }
        public string Info3 { get; set; }
        public string Info4 { get; set; }
        public string Info5 { get; set; }
        public string Info6 { get; set; }
        public string Info7 { get; set; }
        public string Info8 { get; set; }
        public string Info9 { get; set; }
        /// <summary>
        /// OrderId may be null here, because neither the create nor the update input requires it.
        /// </summary>
        public string OrderId { get; set; }
        public string PlanNo { get; set; }
        public string Posstr { get; set; }
        public string ProductInfo1 { get; set; }
        public string ProductInfo10 { get; set; }
        public string ProductInfo2 { get; set; }
        public string ProductInfo3 { get; set; }
        public string ProductInfo4 { get; set; }
        public string ProductInfo5 { get; set; }
        public string ProductInfo6 { get; set; }
        public string ProductInfo7 { get; set; }
        public string ProductInfo8 { get; set; }
        public string ProductInfo9 { get; set; }
        public string Routing { get; set; }
        public string StandardOrderBarcode { get; set; }
        public string Unit { get; set; }
        /// <summary>
        /// Nullable because both inputs allow the detail link to be left out.
        /// </summary>
        public Guid? StandardProductionBatchDetailId { get; set; }
    }
}
