/*
 * Returns one stored contour record to callers, carrying its Guid key in the Id inherited from
 * ABP's EntityDto and no validation attributes, unlike the create and update inputs.
 */
using System;
using Volo.Abp.Application.Dtos;
namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailTransformContours
{
    public class CatalogProductOrderItemDetailTransformContourDto : EntityDto<Guid>
    {
        public string OrderId { get; set; } = null!;
        
        public float? SBulge { get; set; }
        
        public bool SBulgeSpecified { get; set; }
        
        public int SCid { get; set; }
        
        public float SegX { get; set; }
        
        public float SegY { get; set; }
        
        public int SSId { get; set; }
        
        public float StartX { get; set; }
        
        public float StartY { get; set; }
        
        public float StartZ { get; set; }
        
        /// <summary>
        /// Nullable, matching the optional parent id accepted on create and update.
        /// </summary>
        public Guid? CatalogProductOrderItemDetailTransformId { get; set; }
    }
}
