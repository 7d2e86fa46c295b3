/*
 * Length limits for output plate records; oid allows 36 characters and each other listed field
 * 100. The default order is batch_num ascending.
 */
namespace Fentavan.Optimization.OutputPlates
{
    public static class OutputPlateConsts
    {
        private const string DefaultSorting = "{0}batch_num asc";

        public const int batch_numMaxLength = 100;
        public const int batch_num_asMaxLength = 100;
        public const int material_idMaxLength = 100;
        public const int oidMaxLength = 36;
        public const int opt_ask_numMaxLength = 100;
        public const int pattern_idMaxLength = 100;
        public const int running_idMaxLength = 100;
        public const int upiMaxLength = 100;
        public const int wcc_numMaxLength = 100;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // With the prefix the clause becomes "OutputPlate.batch_num asc", without it
            // "batch_num asc".
            return string.Format(DefaultSorting, withEntityName ? "OutputPlate." : string.Empty);
        }
    }
}
