namespace Fentavan.APSModel.Frepple
{
    /// <summary>
    /// 添加物料基本信息
    /// </summary>
    public class ProductionItem
    {
        /// <summary>
        /// 物料名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 物料描述
        /// </summary>
        public string Description { get; set; }
    }
}
