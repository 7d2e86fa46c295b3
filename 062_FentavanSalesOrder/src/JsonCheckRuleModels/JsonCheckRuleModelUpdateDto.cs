/*
 * Input for updating a rule model. It has the same fields and the same 200-character Title cap as
 * the create DTO.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.JsonCheckRuleModels
{
    public class JsonCheckRuleModelUpdateDto
    {
        [StringLength(200)]
        public string Title { get; set; }
        public string MapCondition { get; set; }
        public int ShowIndex { get; set; }
        public Guid? JsonCheckRuleId { get; set; }
    }
}
