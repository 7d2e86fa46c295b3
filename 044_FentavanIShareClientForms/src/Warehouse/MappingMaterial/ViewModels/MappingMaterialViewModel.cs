using System;
using Fentavan.Intergration.Domain.Shared.Warehouses.MappingMaterials;

namespace Fentavan.iShare.Client.Forms.Warehouse.MappingMaterial.ViewModels
{
    /// <summary>
    /// A material mapping: which field of which order table names a material of a type.
    /// </summary>
    public class MappingMaterialViewModel
    {
        public Guid Id { get; set; }
        public string Creator { get; set; }
        public string DataTableName { get; set; }
        public string DisplayName { get; set; }
        public string MapField { get; set; }
        public string MaterialType { get; set; }
        public MappingMaterialType MappingMaterialType { get; set; }
        public string MapFieldDisplayName { get; set; }
    }
}
