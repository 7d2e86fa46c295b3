namespace Fentavan.BasicSetup.CodeRuleDetails
{
    /// <summary>
    /// 代码明细类型
    /// </summary>
    public enum CodeRuleDetailType
    {
        /// <summary>
        /// 常量
        /// </summary>
        Const,
        /// <summary>
        /// 日期
        /// </summary>
        Date,
        /// <summary>
        /// 总流水号
        /// </summary>
        SerialNumber,
        /// <summary>
        /// 日流水号（按年月日计算）
        /// </summary>
        DaySerialNumber,
        /// <summary>
        /// 月流水号（按年月计算）
        /// </summary>
        MonthlySerialNumber,
        /// <summary>
        /// 年流水号（按年计算）
        /// </summary>
        YearSerialNumber,
        /// <summary>
        /// 固定参数1
        /// </summary>
        Parameter,
        /// <summary>
        /// 固定参数2
        /// </summary>
        Parameter2,
        /// <summary>
        /// 月日流水号
        /// </summary>
        MonthlyDaySerialNumber,
        /// <summary>
        /// 6日流水号
        /// </summary>
        SixDaySerialNumber,
        /// <summary>
        /// 方案代码标识
        /// </summary>
        SolutionParameter,
        /// <summary>
        /// 工厂代码标识
        /// </summary>
        FactoryParameter,
        /// <summary>
        /// 车间代码标识
        /// </summary>
        WorkShopParameter,
        /// <summary>
        /// 经销商年月流水号
        /// </summary>
        DealerYearMonthlySerialNumber,
        /// <summary>
        /// 民国纪年月流水号
        /// </summary>
        TheRepublicOfChinaMonthlySerialNumber
    }
}
