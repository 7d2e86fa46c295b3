using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.ProductionBatchDetailPartExtends
{
    /// <summary>
    /// Extra fields of a production batch part, kept apart from the part row.
    /// </summary>
    public class ProductionBatchDetailPartExtendDto : AuditedEntityDto<Guid>
    {
    }
}
