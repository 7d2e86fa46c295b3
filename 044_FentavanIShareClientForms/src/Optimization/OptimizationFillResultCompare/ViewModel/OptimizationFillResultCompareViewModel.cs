/*
 * Holds one row of optimization fill results for comparison: the work order, the saw and
 * optimization parameters, update status and timing, any exception message, area and utilization
 * figures, part, board and picture counts, the cycle, board numbers and cut length. It carries no
 * logic of its own.
 */
using System;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizationFillResultCompare.ViewModel
{
    public class OptimizationFillResultCompareViewModel
    {
        public bool Fill { get; set; }
        
        public string Wono { get; set; }
        
        public string ImportPartSawParams { get; set; }
        
        public string ImportPartOptParams { get; set; }

        public string UpdateStatus { get; set; }
        
        /// <summary>
        /// Nullable, so a row can exist before any end time has been recorded.
        /// </summary>
        public DateTime? EndTime { get; set; }

        /// <summary>
        /// Kept as preformatted text, unlike EndTime, so it is shown as given and not computed
        /// from.
        /// </summary>
        public string OptimizeTime { get; set; }

        public string ExceptionMsg { get; set; }
        
        /// <summary>
        /// 板件利用率
        /// </summary>
        public float BoardsUtilization { get; set; }

        public float Boardm2 { get; set; }
        
        public float ProductedPartm2 { get; set; }
        
        /// <summary>
        /// 预计加工时间(小时)
        /// </summary>
        public string TotalHoursMinuteStr { get; set; }

        /// <summary>
        /// 零件数量
        /// </summary>
        public int PartQtys { get; set; }

        /// <summary>
        /// 板件数量
        /// </summary>
        public int BoardQtys { get; set; }
        
        /// <summary>
        /// 图片数量
        /// </summary>
        public int PictureQtys { get; set; }
        
        public int Cycle { get; set; }

        /// <summary>
        /// 获取原料板号 xexcel的原板号
        /// </summary>
        public string BoardsNumStr { get; set; }

        /// <summary>
        /// 长度
        /// </summary>
        public float Cutlength { get; set; }
    }
}
