namespace Fentavan.DataCutting.Utility.FileCore.SawFile
{
    /// <summary>
    /// 标注配置
    /// </summary>
    public class SawImageConfig
    {
        /// <summary>
        /// 是否显示编号
        /// </summary>
        public bool ShowPatternPartIndex { get; set; }
        /// <summary>
        /// 是否显示工单
        /// </summary>
        public bool ShowHeader { get; set; }
        /// <summary>
        /// 是否显示总片数
        /// </summary>
        public bool ShowTotalPartIndex { get; set; }
        /// <summary>
        /// 是否显示花纹
        /// </summary>
        public bool ShowMatName { get; set; }
        /// <summary>
        /// ShowPatternPartIndex is not set here, so it keeps the bool default of false while the
        /// other three labels start on.
        /// </summary>
        public SawImageConfig()
        {
            ShowHeader = true;
            ShowTotalPartIndex = true;
            ShowMatName = true;
        }
    }
}
