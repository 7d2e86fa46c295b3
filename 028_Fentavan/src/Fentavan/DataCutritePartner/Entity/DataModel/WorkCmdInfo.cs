/*
 * Holds one work-piece command: its WorkCmdWayType action, whether it runs on the reverse side,
 * whether it precedes the operation, and its command lines.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Fentavan.DataCutritePartner.Entity.Enums;
using Fentavan.DataCutritePartner.Entity.DataModel;

namespace Fentavan.DataCutritePartner.Entity.DataModel
{
    /// <summary>
    /// 工作坯命令数据模型
    /// </summary>
    public class WorkCmdInfo
    {
        [DisplayName("操作动作方式")]
        public WorkCmdWayType WorkType { get; set; }

         [DisplayName("是否反面操作")]
        public bool isSideOpration { get; set; }

         [DisplayName("是否是操作前命令")]
        public bool isBeforeCmd { get; set; }

         /// <summary>
         /// Null until a caller assigns a list.
         /// </summary>
         [DisplayName("命令内容")]
        public List<string> CmdDatas { get; set; }
    }
}
