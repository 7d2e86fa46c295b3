using System.Collections.Generic;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.Boards
{
    #region 
    /// <summary>
    /// 重置余料库存状态Dto
    /// </summary>
    #endregion
    public class ResetOffcutInventoryStatusDto
    {
        /// <summary>
        /// 板材编号
        /// </summary>
        public List<string> BoardCodes { get; set; }
    }
}
