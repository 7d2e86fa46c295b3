/*
 * Data holder for one optimization parameter set: code and name, board grain direction, head cut
 * count, time extension and partition flags, cut direction, maximum cut level and an optional
 * template.
 */
using System.ComponentModel;

namespace Fentavan.DataCutting.Application.Contracts
{
    public class OptimizeParameterSettingDto
    {
        [DisplayName("优化参数代码")]
        public virtual string OptParameterCode { get; set; } = null!;

        [DisplayName("优化参数代码")]
        public virtual string OptParameterName { get; set; } = null!;

        /// <summary>
        /// 板件纹理方向：EitherWay（无纹理），Lengthways（竖纹），Widthways（横纹）
        /// </summary>
        [DisplayName("板件纹理方向：EitherWay（无纹理），Lengthways（竖纹），Widthways（横纹）")]
        public virtual string BoardOrientation { get; set; } = null!;

        [DisplayName("截头锯切数量")]
        public virtual int HeadCutsQuantity { get; set; } = 0;

        [DisplayName("是否延长优化时间")]
        public virtual bool IsOptimizationTimeExtended { get; set; }

        [DisplayName("是否按材料分拆Saw文件")]
        public virtual bool IsPartitionSaw { get; set; }

        [DisplayName("优化切割方向")]
        public virtual CutDirection OptimizeCutDirection { get; set; }

        /// <summary>
        /// This has no display name and no initializer, so it is zero unless set.
        /// </summary>
        public int MaxCutLevel { get; set; }

        /// <summary>
        /// This is declared nullable, so an absent template is allowed.
        /// </summary>
        public string? SawTemplate { get; set; }
    }
}
