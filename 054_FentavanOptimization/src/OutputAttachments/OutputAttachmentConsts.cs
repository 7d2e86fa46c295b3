/*
 * Length limits for output attachments, with file URL up to 500 characters, and default ordering
 * by create_time ascending.
 */
namespace Fentavan.Optimization.OutputAttachments
{
    public static class OutputAttachmentConsts
    {
        private const string DefaultSorting = "{0}create_time asc";

        public const int file_typeMaxLength = 100;
        public const int filenameMaxLength = 100;
        public const int fileurlMaxLength = 500;
        public const int ishare_supply_plate_logMaxLength = 36;
        public const int oidMaxLength = 36;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // withEntityName true gives "OutputAttachment.create_time asc".
            return string.Format(DefaultSorting, withEntityName ? "OutputAttachment." : string.Empty);
        }
    }
}
