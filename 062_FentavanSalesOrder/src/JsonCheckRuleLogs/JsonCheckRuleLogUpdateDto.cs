/*
 * Input for updating a rule log. It has the same fields and length caps as
 * JsonCheckRuleLogCreateDto.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.JsonCheckRuleLogs
{
    public class JsonCheckRuleLogUpdateDto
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
        public bool IsTimeout { get; set; }
        /// <summary>
        /// Both check times are nullable, so either can be left null. IsTimeout is false when
        /// omitted.
        /// </summary>
        public DateTime? CheckStartTime { get; set; }
        public DateTime? CheckEndTime { get; set; }
    }
}
