namespace DataCutting.Entity.DataModel
{
    /// <summary>
    /// mpr数据
    /// </summary>
    public class MPRData
    {
        /// <summary>
        /// mpr 文件名称
        /// </summary>
        public string mprName { get; set; }

        /// <summary>
        /// mpr 文件内容
        /// </summary>
        public string mprString { get; set; }
    }
}
