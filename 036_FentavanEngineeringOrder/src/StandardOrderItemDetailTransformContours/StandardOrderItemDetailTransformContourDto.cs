/*
 * Returns one contour segment with the create input's fields, plus Id and audit fields from
 * AuditedEntityDto<Guid>. It links to its placed part through StandardOrderItemDetailTransformId.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.StandardOrderItemDetailTransformContours
{
    /// <summary>
    /// A segment of a placed part's contour as the service returns it.
    /// </summary>
    public class StandardOrderItemDetailTransformContourDto : AuditedEntityDto<Guid>
    {
        public string OrderId { get; set; }
        public float StartX { get; set; }
        public float StartY { get; set; }
        public float StartZ { get; set; }
        public float SegX { get; set; }
        public float SegY { get; set; }
        public int SCid { get; set; }
        public int SSId { get; set; }
        /// <summary>
        /// SBulge is nullable and SBulgeSpecified is a separate flag, and this type does not keep
        /// the two in step.
        /// </summary>
        public float? SBulge { get; set; }
        public bool SBulgeSpecified { get; set; }
        public Guid? StandardOrderItemDetailTransformId { get; set; }
    }
}
