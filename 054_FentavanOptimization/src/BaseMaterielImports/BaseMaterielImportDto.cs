/*
 * Holds one imported base-material row: its code and names, specifications, nullable dimensions
 * and measurement value, stock and safety counts, and two separate existence fields, the bool
 * IsExist and the string Exist.
 */
namespace Fentavan.Optimization.BaseMaterielImports
{
    public class BaseMaterielImportDto
    {
        public virtual string Code { get; set; }

        public virtual string Name { get; set; }

        public virtual string MappingName { get; set; }

        public virtual string SupplierMaterialName { get; set; }

        public virtual string Specifications { get; set; }

        /// <summary>
        /// Length, Width and Thk are nullable, so a row can leave any dimension unset.
        /// </summary>
        public virtual decimal? Length { get; set; }

        public virtual decimal? Width { get; set; }

        public virtual decimal? Thk { get; set; }

        public bool IsExist { get; set; }

        public virtual string ItemTypeDesc { get; set; }

        public int InventoryNumber { get; set; }

        public int SafetyStock { get; set; }

        public int SafetyWarningNumber { get; set; }

        public virtual string MaterialNumber { get; set; }

        public string Exist { get; set; }

        public decimal? MeasurementValue { get; set; }

    }
}
