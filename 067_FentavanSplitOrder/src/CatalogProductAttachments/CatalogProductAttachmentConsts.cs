/*
 * Holds two length limits and a default sort expression on ImageType.
 */
namespace Fentavan.SplitOrder.CatalogProductAttachments
{
    /// <summary>
    /// 产品型号图片管理ProductAttachment
    /// </summary>
    public static class CatalogProductAttachmentConsts
    {
        private const string DefaultSorting = "{0}ImageType asc";
        public const int ProductImageMaxLength = 500;
        public const int PackageCodeMaxLength = 50;
        public static string GetDefaultSorting(bool withEntityName)
        {
            // true yields "CatalogProductAttachment.ImageType asc"; false yields "ImageType asc".
            return string.Format(DefaultSorting, withEntityName ? "CatalogProductAttachment." : string.Empty);
        }
    }
}
