/*
 * Input for creating a rule log. SalesOrderId and OrderId are capped at 30 characters, JsonVersion
 * at 100 and Title at 200.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.JsonCheckRuleLogs
{
    public class JsonCheckRuleLogCreateDto
    {
        public Guid? RequestId { get; set; }
        [StringLength(30)]
        public string SalesOrderId { get; set; }
        [StringLength(30)]
        public string OrderId { get; set; }
        [StringLength(100)]
        public string JsonVersion { get; set; }
        public Guid? JsonCheckRuleId { get; set; }
        [StringLength(200)]
        public string Title { get; set; }
        /// <summary>
        /// IsTimeout is a plain bool, so it is false unless set.
        /// </summary>
        public bool IsTimeout { get; set; }
        public DateTime? CheckStartTime { get; set; }
        public DateTime? CheckEndTime { get; set; }
    }
}
