/*
 * Output shape of a product line: the create fields without validation attributes, plus Id and
 * audit fields from AuditedEntityDto<Guid>.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.CustomizeProject.BomProducts
{
    public class BomProductDto : AuditedEntityDto<Guid>
    {
        public string ArtDescript1 { get; set; }
        public string ArticlInfo1 { get; set; }
        public string ArticlInfo2 { get; set; }
        public string ArticlInfo3 { get; set; }
        public string ArticlInfo4 { get; set; }
        public string ArticlInfo5 { get; set; }
        /// <summary>
        /// This is a field of the product itself and is separate from the CreationTime audit field
        /// inherited from the base class.
        /// </summary>
        public DateTime CreatedTime { get; set; }
        public string Groupname { get; set; }
        public string OrderId { get; set; }
        public string Posstr { get; set; }
        public int ProductCnt { get; set; }
        public string ProductCode { get; set; }
        public float ProductDepth { get; set; }
        public float ProductHeight { get; set; }
        public string ProductInfo2 { get; set; }
        public string ProductInfo3 { get; set; }
        public string ProductInfo4 { get; set; }
        public string ProductInfo5 { get; set; }
        public int ProductType { get; set; }
        public float ProductWeight { get; set; }
        public float ProductWidth { get; set; }
        /// <summary>
        /// Null when the product is not tied to an order; no nested order object is returned.
        /// </summary>
        public Guid? BomOrderId { get; set; }
    }
}
