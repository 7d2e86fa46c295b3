/*
 * Output shape of a material requisition type, with ABP audited entity fields plus generation
 * steps, the integer IsMakeMaterialRequisition value, name, PicKingTypeCode and PicKingTypeName.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.Warehouse.MaterialRequisitionTypes
{
    public class MaterialRequisitionTypeDto : AuditedEntityDto<Guid>
    {
        public string GenerationSteps { get; set; }
        public int IsMakeMaterialRequisition { get; set; }
        public string Name { get; set; }
        public string PicKingTypeCode { get; set; }
        public string PicKingTypeName { get; set; }
    }
}
