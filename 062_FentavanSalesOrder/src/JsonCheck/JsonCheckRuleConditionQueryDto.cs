using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.JsonCheck
{
    /// <summary>
    /// A single condition inside a rule. It compares the left and right model keys using Operator
    /// and CompareValue.
    /// </summary>
    public class JsonCheckRuleConditionQueryDto
    {
        /// <summary>
        /// 主键
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// 左侧模型key，父节点之间用英文逗号分隔，下标扫描spiltindex以此作为拆分每个子节点，本属性支持集合代数和集合统计以及标量运算符
        /// </summary>
        public string LeftModels { get; set; }
        /// <summary>
        /// 左侧模型key，变量赋值表达式计算修改后值，从左侧变量取值，设置到右侧变量
        /// </summary>
        public string LeftModelValue { get; set; }
        /// <summary>
        /// 左侧模型key，变量赋值表达式
        /// </summary>
        public string LeftModelValueFormula { get; set; }
        /// <summary>
        /// 左侧key是否集合,单值，GetCatval获取最左边一段，根据子节点数量自动判断你Model与1个model，False的话执行GetVal不考虑子节点数量，集合，使用spiltindex自行判定
        /// </summary>
        public string OperType { get; set; }
        /// <summary>
        /// 子节点方向right左侧，left右侧
        /// </summary>
        public string Direction { get; set; }
        /// <summary>
        /// 值分隔符
        /// </summary>
        public string Separator { get; set; }
        /// <summary>
        /// 分隔符计数，eg,gfhv，spt3,v,g,h,f,且spit3返回空
        /// </summary>
        public int SplitIndex { get; set; }
        /// <summary>
        /// 比较运算符等，=！部分和相等  !部分且不等 >大于 <小于 >=大于等于 <=小于等于，GT大于 GE大于等于，LT小于 LE小于等于，EQ 等于，NE不等于，MIN最小值，MAX最大值，SUM求和，COUNT数量，ROUND保留2位小数
        /// </summary>
        public string Operator { get; set; }
        /// <summary>
        /// 值类型,bool字符串数字小数函数模型值
        /// </summary>
        public string ValueType { get; set; }
        /// <summary>
        /// 比较值，函数模型值 布尔字符串数字表达式字符串
        /// </summary>
        public string CompareValue { get; set; }
        /// <summary>
        /// 右侧如果为空，则当前条件通过
        /// </summary>
        public bool WhenRightModelNotExists { get; set; }
        /// <summary>
        /// 右侧模型key，父节点之间用英文逗号分隔，下标扫描spiltindex以此作为拆分每个子节点，本属性支持集合代数和集合统计以及标量运算符
        /// </summary>
        public string RightModels { get; set; }
        /// <summary>
        /// 右侧模型key，变量赋值表达式计算修改后值，从左侧变量取值，设置到右侧变量
        /// </summary>
        public string RightModelValue { get; set; }
        /// <summary>
        /// 右侧模型key，变量赋值表达式
        /// </summary>
        public string RightModelValueFormula { get; set; }
        /// <summary>
        /// 显示顺序
        /// </summary>
        public int ShowIndex { get; set; }

        /// <summary>
        /// 左右集合子节点是否顺序相同
        /// </summary>
        public bool? IsCompareSameId { get; set; }
        /// <summary>
        /// 方向L左右R右左
        /// </summary>
        public string DirectionRef { get; set; }
    }
}
