/*
 * Length limits for output saw picture records: the plural-named fields plate_codes,
 * long_piece_codes and plate_code_counts allow 2000, 1000 and 500 characters, wider than the 100
 * of most single fields, and oid allows 36. The default sort is batch_num ascending.
 */
namespace Fentavan.Optimization.OutputSawPictures
{
    public static class OutputSawPictureConsts
    {
        private const string DefaultSorting = "{0}batch_num asc";

        public const int batch_numMaxLength = 100;
        public const int batch_num_asMaxLength = 100;
        public const int long_piece_codesMaxLength = 1000;
        public const int material_codeMaxLength = 100;
        public const int material_idMaxLength = 100;
        public const int oidMaxLength = 36;
        public const int pattern_idMaxLength = 100;
        public const int plate_codeMaxLength = 100;
        public const int plate_code_countsMaxLength = 500;
        public const int plate_codesMaxLength = 2000;
        public const int plate_typeMaxLength = 100;
        public const int running_idMaxLength = 100;
        public const int sawing_pic_nameMaxLength = 100;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // withEntityName true gives "OutputSawPicture.batch_num asc"; false gives "batch_num
            // asc".
            return string.Format(DefaultSorting, withEntityName ? "OutputSawPicture." : string.Empty);
        }
    }
}
