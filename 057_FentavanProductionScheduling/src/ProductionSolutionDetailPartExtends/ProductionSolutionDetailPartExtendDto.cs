using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.ProductionSolutionDetailPartExtends
{
    /// <summary>
    /// Extra fields of a production solution part, kept apart from the part row.
    /// </summary>
    public class ProductionSolutionDetailPartExtendDto : AuditedEntityDto<Guid>
    {
    }
}
