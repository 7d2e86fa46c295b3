/*
 * Pairs an engine optimization's board results with the board records it produced, so the two can
 * be inserted together. Both lists are null until assigned.
 */
using Fentavan.Optimization.Boards;
using System.Collections.Generic;

namespace Fentavan.Optimization.CSVOptimizeBoards
{
    public class BatchInsertEngineOptimizeDataDto
    {
        /// <summary>
        /// 板材信息
        /// </summary>
        public List<CSVOptimizeBoardDto> OptimizeBoardDtos { get; set; }

        /// <summary>
        /// 生成的余料。
        /// </summary>
        public List<BoardDto> ProduceBoards { get; set; }

    }
}
