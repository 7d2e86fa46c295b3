/*
 * Returns an abnormal-part record with the same fields as the create and update inputs, plus the
 * Id and audit fields inherited from AuditedEntityDto; it has no validation attributes.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.AbnormalParts
{
    public class AbnormalPartDto : AuditedEntityDto<Guid>
    {
        public virtual AbnormalPartStatus AbnormalPartStatus { get; set; }

        public string Handler { get; set; }
        public string Description { get; set; }
        public bool IsGenerate { get; set; }
        public string SupplementNo { get; set; }
        public Guid? ProductionBatchsId { get; set; }
        public bool? IsCutting { get; set; }
        public string Operator { get; set; }
        public bool IsMatchSilo { get; set; }
        public string FCode { get; set; }

    }
}
