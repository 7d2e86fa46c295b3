namespace Fentavan.Optimization.Boards
{
    /// <summary>
    /// 板件表格常量
    /// </summary>
    public static class BoardConsts
    {

        /// <summary>
        /// 在Services中配置DefaultSorting 表格默认的排序方式
        /// </summary>
        private const string DefaultSorting = "{0}BoardsCode asc";

        /// <summary>
        /// 排样计划号的最大长度
        /// </summary>
        public const int PlanNoMaxLength = 40;

        /// <summary>
        /// 板件编码的最大长度
        /// </summary>
        public const int BoardsCodeMaxLength = 50;

        /// <summary>
        /// 材料编码的最大长度
        /// </summary>
        public const int BoardsMaterialCodeMaxLength = 50;

        /// <summary>
        /// 工位的最大长度
        /// </summary>
        public const int BoardsBinMaxLength = 50;

        /// <summary>
        /// 供应商的最大长度
        /// </summary>
        public const int BoardsSupplierMaxLength = 50;

        /// <summary>
        /// 参数名称的最大长度
        /// </summary>
        public const int BoardsParametersNameMaxLength = 50;

        /// <summary>
        /// 物料代码
        /// </summary>
        public const int BinCodeMaxLength = 50;

        /// <summary>
        /// 产品编码
        /// </summary>
        public const int FCodeMaxLength = 50;

        /// <summary>
        /// 纸箱名称
        /// </summary>
        public const int FNameMaxLength = 150;

        /// <summary>
        /// 备注
        /// </summary>
        public const int RemarkMaxLength = 50;

        /// <summary>
        /// 余料使用情况
        /// </summary>
        public const int OffcutUseTypeMaxLength = 100;

        /// <summary>
        /// 板件工作编码的最大长度
        /// </summary>
        public const int WGCodeMaxLength = 20;

        /// <summary>
        /// 板件工作名字的最大长度
        /// </summary>
        public const int WGNameMaxLength = 150;

        /// <summary>
        /// BulkCopy操作大量数据的超时时间
        /// </summary>
        public const int BulkCopyTimeout = 300;

        /// <summary>
        /// 生产线的最大长度
        /// </summary>
        public const int ProductLineMaxLength = 20;

        /// <summary>
        /// 板件信息的最大长度
        /// </summary>
        public const int BoardsInformationMaxLength = 50;

        /// <summary>
        /// 获取默认排序方式
        /// </summary>
        /// <param name="withEntityName">使用完整的排序方式</param>
        /// <returns></returns>
        public static string GetDefaultSorting(bool withEntityName)
        {
            // Yields "Board.BoardsCode asc" when true and "BoardsCode asc" when false; the
            // prefixed form is for queries where the column must be qualified by the entity name.
            return string.Format(DefaultSorting, withEntityName ? "Board." : string.Empty);
        }
        

    }
}
