namespace Fentavan.Optimization.TSPartsSawPictures
{
    /// <summary>
    /// Numbering starts at 1, so a default Status of 0 matches no named value.
    /// </summary>
    public enum Status
    {
        /// <summary>
        /// 写文件
        /// </summary>
        Write = 1,

        /// <summary>
        /// 读回文件
        /// </summary>
        Read = 2,

        /// <summary>
        /// 读取文件失败
        /// </summary>
        Error = 3
    }
}
