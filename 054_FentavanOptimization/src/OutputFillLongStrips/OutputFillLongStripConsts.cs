/*
 * Length limits for output long strip records, with remark at 200, code at 50 and department and
 * oid at 36, sorted by batch_num_save ascending by default.
 */
namespace Fentavan.Optimization.OutputFillLongStrips
{
    public static class OutputFillLongStripConsts
    {
        private const string DefaultSorting = "{0}batch_num_save asc";

        public const int batch_num_saveMaxLength = 100;
        public const int codeMaxLength = 50;
        public const int departmentMaxLength = 36;
        public const int mtl_descMaxLength = 100;
        public const int oidMaxLength = 36;
        public const int remarkMaxLength = 200;
        public const int upiMaxLength = 100;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // withEntityName true gives "OutputFillLongStrip.batch_num_save asc".
            return string.Format(DefaultSorting, withEntityName ? "OutputFillLongStrip." : string.Empty);
        }
    }
}
