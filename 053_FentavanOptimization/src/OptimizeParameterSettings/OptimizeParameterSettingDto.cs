using System;
using Volo.Abp.Application.Dtos;
using Fentavan.Intergration.Domain.Shared.Extensions;

namespace Fentavan.Optimization.OptimizeParameterSettings
{
    /// <summary>
    /// 优化参数设置
    /// </summary>
    public class OptimizeParameterSettingDto : EntityDto<Guid>
    {

        /// <summary>
        /// 优化参数编码
        /// </summary>
        public string OptParameterCode { get; set; }

        /// <summary>
        /// 优化参数名称
        /// </summary>
        public string OptParameterName { get; set; }

        /// <summary>
        /// 板件横竖参数
        /// </summary>
        public string BoardOrientation { get; set; }

        /// <summary>
        /// 排头刀数量参数
        /// </summary>
        public int HeadCutsQuantity { get; set; }

        /// <summary>
        /// 增加优化时长
        /// </summary>
        public bool IsOptimizationTimeExtended { get; set; }

        /// <summary>
        /// 有分条锯否
        /// </summary>
        public virtual bool IsPartitionSaw { get; set; }
        /// <summary>
        /// 通道
        /// </summary>
        public string Channel { get; set; }
    }
}
