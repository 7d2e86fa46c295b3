namespace DataCutting.Entity.Entitys
{
    /// <summary>
    /// 报表实体类
    /// </summary>
    public class ReportEntity
    {
        /// <summary>
        /// 序列
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 编号
        /// </summary>
        public string Code { get; set; }
    }
}
