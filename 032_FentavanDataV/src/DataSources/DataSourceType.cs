namespace Fentavan.DataV.DataSources
{
    /// <summary>
    /// 数据源类型
    /// </summary>
    public enum DataSourceType
    {
        /// <summary>
        /// 微软SqlServer
        /// </summary>
        SqlServer,

    }

}
