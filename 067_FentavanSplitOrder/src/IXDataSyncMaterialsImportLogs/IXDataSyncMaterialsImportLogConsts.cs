namespace Fentavan.SplitOrder.IXDataSyncMaterialsImportLogs
{
    public static class IXDataSyncMaterialsImportLogConsts
    {
        /// <summary>
        /// Logs sort by Handler, which allows 255 characters; the Info fields allow 100 each.
        /// </summary>
        private const string DefaultSorting = "{0}Handler asc";
        public const int HandlerMaxLength = 255;
        /// <summary>
        /// The five Info columns match the 100-character Info limit in
        /// IXDataSyncMaterialsImportConsts.
        /// </summary>
        public const int Info1MaxLength = 100;
        public const int Info2MaxLength = 100;
        public const int Info3MaxLength = 100;
        public const int Info4MaxLength = 100;
        public const int Info5MaxLength = 100;

        /// <summary>
        /// Returns "Handler asc" or "IXDataSyncMaterialsImportLog.Handler asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "IXDataSyncMaterialsImportLog." : string.Empty);
        }
    }
}
