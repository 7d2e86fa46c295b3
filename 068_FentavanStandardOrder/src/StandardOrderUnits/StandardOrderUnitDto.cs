using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.StandardOrderUnits
{
    /// <summary>
    /// A unit of quantification: code, name, unit type and formula.
    /// </summary>
    public class StandardOrderUnitDto : AuditedEntityDto<Guid>
    {
        public string UnitCode { get; set; }
        public string UnitName { get; set; }
        public UnitType UnitType { get; set; }
        public string UnitFormula { get; set; }
    }
}
