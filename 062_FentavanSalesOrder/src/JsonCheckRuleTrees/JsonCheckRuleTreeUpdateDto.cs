/*
 * Input for updating a rule tree node. It has the same fields and caps as the create DTO: Title up
 * to 200 characters and NodeIndex up to 500.
 */
using Fentavan.SalesOrder.JsonCheck;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;
namespace Fentavan.SalesOrder.JsonCheckRuleTrees
{
    public class JsonCheckRuleTreeUpdateDto
    {
        public Guid ParentId { get; set; }
        [StringLength(200)]
        public string Title { get; set; }
        [StringLength(500)]
        public string NodeIndex { get; set; }
        public int LevelIndex { get; set; }
        public List<RuleDto> Rules { set; get; }
    }
}
