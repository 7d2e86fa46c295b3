/*
 * Length limits for output fill records: code allows 50, department and oid 36, and the remaining
 * text fields 100; the default order is batch_num ascending.
 */
namespace Fentavan.Optimization.OutputFillCParts
{
    public static class OutputFillCPartConsts
    {
        private const string DefaultSorting = "{0}batch_num asc";

        /// <summary>
        /// batch_num, batch_num_fetch and batch_num_save share the same 100-character limit.
        /// </summary>
        public const int batch_numMaxLength = 100;
        public const int batch_num_fetchMaxLength = 100;
        public const int batch_num_saveMaxLength = 100;
        public const int codeMaxLength = 50;
        public const int departmentMaxLength = 36;
        public const int mtl_descMaxLength = 100;
        public const int oidMaxLength = 36;
        public const int opti_line_codeMaxLength = 100;
        public const int order_self_numMaxLength = 100;
        public const int plate_nameMaxLength = 100;
        public const int remark3MaxLength = 100;
        public const int upiMaxLength = 100;
        public const int wcc_numMaxLength = 100;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // withEntityName false yields "batch_num asc"; true adds the "OutputFillCPart."
            // prefix.
            return string.Format(DefaultSorting, withEntityName ? "OutputFillCPart." : string.Empty);
        }
    }
}
