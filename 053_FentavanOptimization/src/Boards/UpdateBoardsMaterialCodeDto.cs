using System;

namespace Fentavan.Optimization.Boards
{
    #region
    /// <summary>
    /// 更改板件材料编码参数
    /// </summary>
    #endregion
    public class UpdateBoardsMaterialCodeDto
    {
        /// <summary>
        /// 材料Id
        /// </summary>
        public Guid MatId { get; set; }

        /// <summary>
        /// 材料编码
        /// </summary>
        public string MaterialCode { get; set; }
    }
}
