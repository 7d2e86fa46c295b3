/*
 * Declares the plan number and material code length limits for CSV material records, plus a PlanNo
 * ascending sort clause that can be qualified by the entity name.
 */
namespace Fentavan.Optimization.CSVMaterials
{
    public static class CSVMaterialConsts
    {
        private const string DefaultSorting = "{0}PlanNo asc";

        public const int PlanNoMaxLength = 100;
        public const int MaterialCodeMaxLength = 50;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "CSVMaterial." : string.Empty);
        }
    }
}
