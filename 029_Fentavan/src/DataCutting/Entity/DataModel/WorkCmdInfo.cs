using DataCutting.Entity.Enums;
using System.Collections.Generic;
using System.ComponentModel;

namespace DataCutting.Entity.DataModel
{
    /// <summary>
    /// 指令信息
    /// </summary>
    public class WorkCmdInfo
    {
        /// <summary>
        /// 工作动作方式
        /// </summary>
        [DisplayName("操作动作方式")]
        public WorkCmdWayType WorkType { get; set; }

        /// <summary>
        /// 是否反面操作
        /// </summary>
        [DisplayName("是否反面操作")]
        public bool isSideOpration { get; set; }

        /// <summary>
        /// 是否为操作前指令
        /// </summary>
        [DisplayName("是否是操作前命令")]
        public bool isBeforeCmd { get; set; }

        /// <summary>
        /// 命令内容
        /// </summary>
        [DisplayName("命令内容")]
        public List<string> CmdDatas { get; set; }
    }
}
