/*
 * Length limits for output batch browse rows, ranging from 36 to 500 characters, and a batch_num
 * ascending default sort.
 */
namespace Fentavan.Optimization.OutputBatchBrowses
{
    public static class OutputBatchBrowseConsts
    {
        private const string DefaultSorting = "{0}batch_num asc";

        public const int batch_numMaxLength = 200;
        public const int batch_num_asMaxLength = 100;
        public const int departmentMaxLength = 36;
        public const int department_nameMaxLength = 100;
        /// <summary>
        /// error_msg allows 500 characters, the widest limit in this class.
        /// </summary>
        public const int error_msgMaxLength = 500;
        public const int info1MaxLength = 100;
        public const int info2MaxLength = 100;
        public const int oidMaxLength = 36;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // withEntityName false yields "batch_num asc".
            return string.Format(DefaultSorting, withEntityName ? "OutputBatchBrowse." : string.Empty);
        }
    }
}
