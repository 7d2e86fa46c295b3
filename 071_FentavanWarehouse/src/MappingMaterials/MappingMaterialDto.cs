/*
 * Output shape of a material mapping, combining ABP's audited entity fields (Guid Id, creation and
 * modification time and user) with the mapping's table, field, display and material type values.
 */
using Volo.Abp.Application.Dtos;
using System;
using Fentavan.Intergration.Domain.Shared.Warehouses.MappingMaterials;

namespace Fentavan.Warehouse.MappingMaterials
{
    public class MappingMaterialDto : AuditedEntityDto<Guid>
    {
        public string Creator { get; set; }
        public string DataTableName { get; set; }
        public string DisplayName { get; set; }
        public string MapField { get; set; }
        public string MaterialType { get; set; }
        public virtual MappingMaterialType MappingMaterialType { get; set; }
        public virtual string MapFieldDisplayName { get; set; }
    }
}
