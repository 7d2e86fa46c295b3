namespace DataCutting.Entity.Entitys
{
    /// <summary>
    /// 数据库数据映射类
    /// </summary>
    public class DBTestTable1
    {
        /// <summary>
        /// id
        /// </summary>
        public int id { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public string Class { get; set; }
    }
}
