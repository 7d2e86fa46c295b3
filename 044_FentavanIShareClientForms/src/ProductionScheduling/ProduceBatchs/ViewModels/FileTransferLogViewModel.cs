using System;
using Volo.Abp.AutoMapper;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Fentavan.ProductionScheduling.FileTransferLogs;
using Fentavan.ProductionScheduling.FileTransferQueues;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.ProduceBatchs.ViewModels
{
    /// <summary>
    /// 文件传输日志
    /// </summary>
    public class FileTransferLogViewModel
    {
		/// <summary>
		/// Id
		/// </summary>
		public Guid Id { get; set; }

        /// <summary>
        /// 生产批次编号
        /// </summary>
        public string PlanNo { get; set; }

        /// <summary>
        /// 传输状态
        /// </summary>
        public TransferStatus TransferStatus { get;  set; }

        /// <summary>
        /// 传输失败信息
        /// </summary>
        public string TranserExceptionMsg { get; set; }

        /// <summary>
        /// 用户名
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreationTime { get; set; }

        /// <summary>
        /// 源文件地址
        /// </summary>
        public virtual string SourcePath { get; set; }

        /// <summary>
        /// 目标文件地址
        /// </summary>
        public virtual string TargetPath { get; set; }

        /// <summary>
        /// 文件传输队列类型
        /// </summary>
        public virtual FileTransferQueueType FileTransferLogType { get; set; }

        /// <summary>
        /// 车间Id
        /// </summary>
        public virtual Guid? FactoryId { get; set; }
    }
}
