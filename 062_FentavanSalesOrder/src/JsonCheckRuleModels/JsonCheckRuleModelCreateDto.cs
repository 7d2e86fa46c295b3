/*
 * Input for creating a rule model. Only Title is length-checked, at 200 characters; MapCondition
 * has no cap.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.JsonCheckRuleModels
{
    public class JsonCheckRuleModelCreateDto
    {
        [StringLength(200)]
        public string Title { get; set; }
        public string MapCondition { get; set; }
        public int ShowIndex { get; set; }
        public Guid? JsonCheckRuleId { get; set; }
    }
}
