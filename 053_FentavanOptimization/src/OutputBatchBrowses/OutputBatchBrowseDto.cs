using System;
using Volo.Abp.Application.Dtos;
using Fentavan.Intergration.Domain.Shared.Extensions;

namespace Fentavan.Optimization.OutputBatchBrowses
{
    /// <summary>
    /// 基础表跟踪批次
    /// </summary>
    public class OutputBatchBrowseDto : AuditedEntityDto<Guid>
    {

        /// <summary>
        /// 批次号
        /// </summary>
        public string batch_num { get; set; }
        /// <summary>
        /// 分发锯机的批次
        /// </summary>
        public string batch_num_as { get; set; }
        /// <summary>
        /// 反馈给业务系统的请求id
        /// </summary>
        public string opt_ask_num { get; set; }
        /// <summary>
        /// deleted
        /// </summary>
        public short? deleted { get; set; }

        /// <summary>
        /// Saw code; create and update cap it at 36 characters.
        /// </summary>
        public string department { get; set; }
        /// <summary>
        /// department_name
        /// </summary>
        public string department_name { get; set; }
        /// <summary>
        /// 优化服务执行结果为失败时，返回错误信息
        /// </summary>
        public string error_msg { get; set; }
        /// <summary>
        /// 完成时间
        /// </summary>
        public DateTime? finish_datetime { get; set; }
        /// <summary>
        /// Free info fields, each capped at 100 characters on input.
        /// </summary>
        public string info1 { get; set; }
        public string info2 { get; set; }
        public string oid { get; set; }
        /// <summary>
        /// 优化服务执行结果 0 = 排版失败 1 = 排版成功
        /// </summary>
        public int? result { get; set; }

        /// <summary>
        /// Nullable, so a batch with no retries yet may carry null rather than zero.
        /// </summary>
        public int? retry_count { get; set; }
        /// <summary>
        /// 发送时间
        /// </summary>
        public DateTime? submit_datetime { get; set; }
    }
}
