using System.Collections.Generic;

namespace Fentavan.iShare.Client.Forms.Warehouse.MappingMaterial.ViewModels
{
    /// <summary>
    /// A material type that can be mapped (by its localized name), the order table its materials
    /// stand in, that table's fields with their display names, and the fields that can be shown as a
    /// material's display name.
    /// </summary>
    public class OperateMappingMaterial
    {
        public string OperateMappingMaterialType { get; set; }
        public string OperateMappingMaterialTableName { get; set; }
        public Dictionary<string, string> MapFields { get; set; }
        public Dictionary<string, string> MapFieldDisplayNames { get; set; }
    }

    /// <summary>A field code of the mapping dialogs' field lookup.</summary>
    public class MapField
    {
        public string Code { get; set; }
    }

    /// <summary>A field code of the mapping dialogs' display-name lookup.</summary>
    public class MapFieldDisplayName
    {
        public string Code { get; set; }
    }
}
