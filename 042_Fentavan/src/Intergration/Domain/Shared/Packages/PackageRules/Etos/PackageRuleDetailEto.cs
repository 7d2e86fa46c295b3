using System;
using Fentavan.Package.PackageRules;
using Fentavan.Package.PackageRuleDetails;

namespace Fentavan.Intergration.Domain.Shared.Packages.PackageRules.Etos
{
    /// <summary>
    /// Detail of one packing rule, carrying its limits, ratios and box margins.
    /// </summary>
    public class PackageRuleDetailEto
    {
        /// <summary>
        /// 包装规则详情名称
        /// </summary>     
        public string? RuleName { get; set; }

        /// <summary>
        /// 包装规则详情编码
        /// </summary>     
        public string? RuleCode { get; set; }

        /// <summary>
        /// 包装规则详情包装代码前缀
        /// </summary>     
        public string? PackageCodePrefix { get; set; }

        /// <summary>
        /// 包装规则详情包装代码后缀
        /// </summary>     
        public string? PackageCodeSuffix { get; set; }

        /// <summary>
        /// 包装规则详情表达式
        /// </summary>     
        public string? RuleExpression { get; set; }

        /// <summary>
        /// 包装规则详情详情
        /// </summary>     
        public string? RuleDetail { get; set; }

        /// <summary>
        /// 包装规则详情状态
        /// </summary>     
        public bool Status { get; set; }

        /// <summary>
        /// 包装规则详情是否根据橱柜优化
        /// </summary>     
        public bool IsBasedOnCabinet { get; set; } = false;

        /// <summary>
        /// 包装规则详情类型
        /// </summary>     
        public RuleType RuleType { get; set; }

        /// <summary>
        /// 包装规则详情序列号
        /// </summary>     
        public int RuleSequenceNo { get; set; }

        /// <summary>
        /// 包装规则详情分组
        /// </summary>     
        public bool IsGroup { get; set; }

        /// <summary>
        /// 包装规则详情生产解决方案分组
        /// </summary>     
        public bool IsProductionSolutionGroup { get; set; }

        /// <summary>
        /// 包装规则详情充满
        /// </summary>     
        public bool IsFilling { get; set; }

        /// <summary>
        /// 包装规则详情密度
        /// </summary>     
        public float Density { get; set; }

        /// <summary>
        /// 包装规则详情分组Key
        /// </summary>     
        public string? GroupKey { get; set; }

        /// <summary>
        /// 包装规则详情一部分规则类型
        /// </summary>     
        public PackageOnePartRuleType PackageOnePartRuleType { get; set; }

        /// <summary>
        /// 包装规则详情内容类型
        /// </summary>     
        public PackageContentType PackageContentType { get; set; }

        /// <summary>
        /// Optimization type of the rule.
        /// </summary>
        public PackageOptimizeType PackageOptimizeType { get; set; }

        /// <summary>
        /// 包装规则详情需求Id
        /// </summary>
        public Guid? PackageRuleId { get; set; }

        /// <summary>
        /// 最大高度
        /// </summary>     
        public decimal MaxHeight { get; set; }

        /// <summary>
        /// 最大重量
        /// </summary>     
        public decimal MaxWeight { get; set; }

        /// <summary>
        /// 最大面积
        /// </summary>     
        public decimal MaxArea { get; set; }

        /// <summary>
        /// 最大数量
        /// </summary>     
        public decimal MaxCnt { get; set; }

        /// <summary>
        ///  上层利用率
        /// </summary>     
        public decimal TopShelfUtilizationRatio { get; set; }
        
        /// <summary>
        /// 层利用率
        /// </summary>     
        public decimal ShelfUtilizationRatio { get; set; }
        /// <summary>
        /// 同厚度层
        /// </summary>     
        public string? NoSameThickShelfType { get; set; }

        /// <summary>
        /// 层长度比例
        /// </summary>     
        public decimal ShelfLengthRatio { get; set; }

        /// <summary>
        /// 宽度限制
        /// </summary>     
        public decimal WidthLimit { get; set; }

        /// <summary>
        /// 长度限制
        /// </summary>     
        public decimal LengthLimit { get; set; }

        /// <summary>
        /// 票数限制
        /// </summary>     
        public decimal CntLimit { get; set; }

        /// <summary>
        /// 面积限制
        /// </summary>     
        public decimal AreaLimit { get; set; }

        /// <summary>
        /// 小件长度限制
        /// </summary>     
        public decimal SmallPartLengthLimit { get; set; }
 
        /// <summary>
        /// 包装盒高度增加幅度
        /// </summary>     
        public decimal BoxHeightIncreaseMargin { get; set; }

        /// <summary>
        /// 包装盒长度增加幅度
        /// </summary>     
        public decimal BoxLengthIncreaseMargin { get; set; }

        /// <summary>
        /// 包装盒宽度增加幅度
        /// </summary>     
        public decimal BoxWidthIncreaseMargin { get; set; }

        /// <summary>
        /// 合并最大之后
        /// </summary>     
        public decimal MaxCombineHeight { get; set; }
        /// <summary>
        /// 合并偏移
        /// </summary>
        public decimal Deviation { get; set; }
        /// <summary>
        /// Normalizes the rule in place. A limit of zero or below becomes int.MaxValue, so zero
        /// means no limit. The three ratios are converted from percent to fractions, so 85 becomes
        /// 0.85. The ratio division is not guarded, so calling this twice turns 85 into 0.0085.
        /// Call it exactly once on each instance.
        /// </summary>
        public void SetRuleDesc()
        {
            // Limit checks come first and the ratio scaling after; the two steps do not depend on
            // each other.
            if (MaxHeight <= 0)
            {
                MaxHeight = int.MaxValue;
            }
            if (MaxWeight <= 0)
            {
                MaxWeight = int.MaxValue;
            }
            if (MaxArea <= 0)
            {
                MaxArea = int.MaxValue;
            }
            if (MaxCnt <= 0)
            {
                MaxCnt = int.MaxValue;
            }
            // Input is taken to be a percentage; for example, 90 becomes 0.9.
            TopShelfUtilizationRatio /= 100;
            ShelfUtilizationRatio /= 100;
            ShelfLengthRatio /= 100;
        }


    }
}
