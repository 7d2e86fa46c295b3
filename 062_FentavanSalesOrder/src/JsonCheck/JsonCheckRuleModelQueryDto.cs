/*
 * Query result for one rule model node: an Id, a Title, a MapCondition string and a ShowIndex for
 * ordering. RuleDto holds a list of these for each rule.
 */
using Fentavan.SalesOrder.JsonCheckRules;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.JsonCheck
{
    public class JsonCheckRuleModelQueryDto
    {
        public Guid Id { get; set; }
        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// json路径返回，返回布尔值或者布尔值集合，limit 1遇到第一个返回符合当前json下标改json文件检查结束
        /// </summary>
        public string MapCondition { get; set; }
        /// <summary>
        /// 显示顺序
        /// </summary>
        public int ShowIndex { get; set; }
    }
}
