namespace DataCutting.Entity.DataModel
{
    /// <summary>
    /// 计数
    /// </summary>
    public class CountP
    {
        /// <summary>
        /// 开始
        /// </summary>
        public float start { get; set; }
        /// <summary>
        /// 结束
        /// </summary>
        public float end { get; set; }

    }
}
