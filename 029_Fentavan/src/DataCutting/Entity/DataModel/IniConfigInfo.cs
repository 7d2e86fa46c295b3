namespace DataCutting.Entity.DataModel
{
    public class IniConfigInfo
    {
        /// <summary>
        /// 主体主题
        /// </summary>
        public string SystemTheme { get; set; }
        /// <summary>
        /// 新建图元设置的线弧交比值
        /// </summary>
        public double InterContourErrValue { get; set; }
    }
}
