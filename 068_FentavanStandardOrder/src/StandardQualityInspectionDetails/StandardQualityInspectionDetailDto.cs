/*
 * Inspection detail as returned to callers. Besides the stored fields, it carries the
 * abnormal-part detail name, part id and part name, which the create and update inputs do not
 * accept.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.StandardQualityInspectionDetails
{
    public class StandardQualityInspectionDetailDto : AuditedEntityDto<Guid>
    {
        public string DetailName { get; set; }

        public string ImageFile { get; set; }

        public string LevelCode { get; set; }

        public decimal NonconformingQuantity { get; set; }

        public decimal PassRate { get; set; }

        public string QualityInspectionCode { get; set; }

        public string QualityInspectionNo { get; set; }

        public string Remark { get; set; }

        public decimal SamplingQuantity { get; set; }

        public Guid StandardOrderQualityTypeId { get; set; }
        public Guid StandardOrderAbnormalPart { get; set; }
        public Guid? StandardQualityInspectionId { get; set; }

        /// <summary>
        /// String is the same type as string, so this matches the inputs' string id.
        /// </summary>
        public String AbnormalPartDetailId { get; set; }
        public string AbnormalPartDetailCode { get; set; }
        public string AbnormalPartDetailName { get; set; }
        /// <summary>
        /// Non-nullable, so it holds Guid.Empty when not filled.
        /// </summary>
        public Guid AbnormalPartId { get; set; }
        public string AbnormalPartName { get; set; }
    }
}
