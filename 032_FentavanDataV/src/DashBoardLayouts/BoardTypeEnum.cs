namespace Fentavan.DataV.DashBoardLayouts
{
    /// <summary>
    /// 模板数据来源类型
    /// </summary>
    public enum BoardTypeEnum
    {
        /// <summary>
        /// 首页
        /// </summary>
        Home,
        /// <summary>
        /// 自定义看板
        /// </summary>
        Other
    }

}
