namespace Fentavan.Optimization.EngineCsvfileSplitRules.Enums
{
    /// <summary>
    /// 文件分割类型：不分割/按材料分割/按工艺分割
    /// </summary>
    public enum CSVSplitType
    {
        /// <summary>
        /// 不分割
        /// </summary>
        DoNotSplit,

        /// <summary>
        /// 按材料分割
        /// </summary>
        AccordingToMaterials,

        /// <summary>
        /// 按工艺分割
        /// </summary>
        AccordingToProcess
    }

}
