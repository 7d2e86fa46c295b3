using System.Collections.Generic;

namespace Fentavan.Optimization.Boards
{
    #region 
    /// <summary>
    /// 更新余料使用状态
    /// </summary>
    #endregion
    public class UseOffCutUpdateDto
    {
        /// <summary>
        /// 计划编号
        /// </summary>
        public string PlanNo { get; set; }

        /// <summary>
        /// 板件Dto
        /// </summary>
        public List<BoardDto> BoardDtos { get; set; }

        #region 
        /// <summary>
        /// 板件状态
        /// </summary>
        #endregion
        public BoardsStatus BoardsStatus { get; set; }
    }
}
