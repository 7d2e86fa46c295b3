namespace Fentavan.iShare.Client.Forms.SplitOrder.ViewModels
{
    /// <summary>
    /// 方案号
    /// </summary>
    public enum SolutionNoType
    {
        /// <summary>
        /// 全部
        /// </summary>
        None = 0,
        /// <summary>
        /// 第1号
        /// </summary>
        SolutionNo1 = 1,
        /// <summary>
        /// 第2号
        /// </summary>
        SolutionNo2 = 2,
        /// <summary>
        /// 第3号
        /// </summary>
        SolutionNo3 = 3,
        /// <summary>
        /// 第4号
        /// </summary>
        SolutionNo4 = 4,
        /// <summary>
        /// 第5号
        /// </summary>
        SolutionNo5 = 5,
        /// <summary>
        /// 第6号
        /// </summary>
        SolutionNo6 = 6,
        /// <summary>
        /// 第7号
        /// </summary>
        SolutionNo7 = 7,
        /// <summary>
        /// 第8号
        /// </summary>
        SolutionNo8 = 8,
        /// <summary>
        /// 第9号
        /// </summary>
        SolutionNo9 = 9,
        /// <summary>
        /// 第10号
        /// </summary>
        SolutionNo10 = 10
    }
}
