using System;

namespace Fentavan.iShare.Client.Forms.WorkShop.ViewModels
{
    /// <summary>
    /// One saw file job for a silo stack. Status 0 means waiting to write and 1 means written.
    /// </summary>
    public class StackingSplitSawFileJobViewModel
    {
        public Guid Id { get; set; }

        /// <summary>
        /// 存储单元ID
        /// </summary>
        public string StackID { get; set; }

        /// <summary>
        /// RunNo
        /// </summary>
        public string RunNo { get; set; }

        /// <summary>
        /// 配料仓组
        /// </summary>
        public int InfeedTable { get; set; }

        /// <summary>
        /// 0 待写入文件，1 文件写入完成  不是配料仓使用直接写成1
        /// </summary>
        public int Status { get; set; }


        /// <summary>
        /// 批次
        /// </summary>
        public string PlanNo { get; set; }


        /// <summary>
        /// 锯切文件内容
        /// </summary>
        public string SawContent { get; set; }
    }
}
