/*
 * Length limits for output remaining material records, from 10 characters for sawing_img_num up to
 * 100, with a batch_num_save ascending default sort.
 */
namespace Fentavan.Optimization.OutputRemainingMaterials
{
    public static class OutputRemainingMaterialConsts
    {
        private const string DefaultSorting = "{0}batch_num_save asc";

        public const int batch_num_saveMaxLength = 100;
        public const int codeMaxLength = 50;
        public const int departmentMaxLength = 36;
        public const int dept_nameMaxLength = 100;
        public const int mtl_descMaxLength = 100;
        public const int oidMaxLength = 36;
        public const int optimize_batch_numMaxLength = 100;
        /// <summary>
        /// sawing_img_num has the tightest limit in this class, only 10 characters.
        /// </summary>
        public const int sawing_img_numMaxLength = 10;
        public const int upiMaxLength = 100;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // withEntityName true gives "OutputRemainingMaterial.batch_num_save asc".
            return string.Format(DefaultSorting, withEntityName ? "OutputRemainingMaterial." : string.Empty);
        }
    }
}
