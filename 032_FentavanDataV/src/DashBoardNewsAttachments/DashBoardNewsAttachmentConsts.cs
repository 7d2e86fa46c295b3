/*
 * Holds news attachment length limits and the default sort, ascending by AnnexFileName, with an
 * optional entity-name prefix.
 */
namespace Fentavan.DataV.DashBoardNewsAttachments
{
    public static class DashBoardNewsAttachmentConsts
    {
        private const string DefaultSorting = "{0}AnnexFileName asc";

        public const int AnnexFileNameMaxLength = 256;
        public const int AnnexFileTypeMaxLength = 255;
        public static string GetDefaultSorting(bool withEntityName)
        {
            // Passing true gives "DashBoardNewsAttachment.AnnexFileName asc".
            return string.Format(DefaultSorting, withEntityName ? "DashBoardNewsAttachment." : string.Empty);
        }
    }
}
