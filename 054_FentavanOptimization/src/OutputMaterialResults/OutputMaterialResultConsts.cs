/*
 * Length limits for output material results: 36 characters for ishare_supply_plate_log and oid,
 * 100 for material code and name, and a default sort by batch_opz_seq ascending.
 */
namespace Fentavan.Optimization.OutputMaterialResults
{
    public static class OutputMaterialResultConsts
    {
        private const string DefaultSorting = "{0}batch_opz_seq asc";

        public const int ishare_supply_plate_logMaxLength = 36;
        public const int mtl_codeMaxLength = 100;
        public const int mtl_nameMaxLength = 100;
        public const int oidMaxLength = 36;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // withEntityName false yields "batch_opz_seq asc".
            return string.Format(DefaultSorting, withEntityName ? "OutputMaterialResult." : string.Empty);
        }
    }
}
