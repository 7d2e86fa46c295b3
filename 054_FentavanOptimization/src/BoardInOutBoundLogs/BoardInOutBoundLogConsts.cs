namespace Fentavan.Optimization.BoardInOutBoundLogs
{
    /// <summary>
    /// 板件出入库日志表格常量
    /// </summary>
    public static class BoardInOutBoundLogConsts
    {

        /// <summary>
        /// 在Services中配置DefaultSorting 表格默认的排序方式
        /// </summary>
        private const string DefaultSorting = "{0}BoardCode asc";

        /// <summary>
        /// 板件编码的最大长度
        /// </summary>
        public const int BoardCodeMaxLength = 50;

        /// <summary>
        /// 材料编码的最大长度
        /// </summary>
        public const int BoardMaterialCodeMaxLength = 50;

        /// <summary>
        /// 材料名称的最大长度
        /// </summary>
        public const int MaterialDescriptionMaxLength = 50;

        /// <summary>
        /// 工位的最大长度
        /// </summary>
        public const int BinCodeMaxLength = 50;

        /// <summary>
        /// 物料代码
        /// </summary>
        public const int FCodeMaxLength = 50;

        /// <summary>
        /// 纸箱名称
        /// </summary>
        public const int FNameMaxLength = 150;

        /// <summary>
        /// 获取默认排序方式
        /// </summary>
        /// <param name="withEntityName">使用完整的排序方式</param>
        /// <returns></returns>
        public static string GetDefaultSorting(bool withEntityName)
        {
            // Yields "BoardInOutBoundLog.BoardCode asc" when true and "BoardCode asc" when false;
            // this sorts on BoardCode, while BoardConsts sorts on BoardsCode.
            return string.Format(DefaultSorting, withEntityName ? "BoardInOutBoundLog." : string.Empty);
        }
    }
}
