/*
 * Holds the length limits for CAM file records and a default sort expression on FileName.
 */
namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailCamFiles
{
    /// <summary>
    /// 订单内材料详情项CAM文件ProductOrderItemDetailCamFile
    /// </summary>
    public static class CatalogProductOrderItemDetailCamFileConsts
    {
        private const string DefaultSorting = "{0}FileName asc";
        /// <summary>
        /// FileName, FileToken and FileType all allow 1024 characters. OrderId allows 30.
        /// </summary>
        public const int FileNameMaxLength = 1024;
        public const int FileTokenMaxLength = 1024;
        public const int FileTypeMaxLength = 1024;
        public const int OrderIdMaxLength = 30;
        public static string GetDefaultSorting(bool withEntityName)
        {
            // true yields "CatalogProductOrderItemDetailCamFile.FileName asc"; false yields
            // "FileName asc".
            return string.Format(DefaultSorting, withEntityName ? "CatalogProductOrderItemDetailCamFile." : string.Empty);
        }
    }
}
