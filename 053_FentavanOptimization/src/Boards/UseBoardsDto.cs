using System.Collections.Generic;

namespace Fentavan.Optimization.Boards
{
    #region
    /// <summary>
    /// 余料领出参数
    /// </summary>
    #endregion
    public class UseBoardsDto
    {
        /// <summary>
        /// 材料Id
        /// </summary>
        public List<string> MatIds { get; set; }

        /// <summary>
        /// 余料编码
        /// </summary>
        public List<string> BoardCodes { get; set; }

        /// <summary>
        /// 工单编码
        /// </summary>
        public string FCode { get; set; }
    }
}
