/*
 * Input for creating a rule tree node together with its nested rule bundles.
 */
using System;
using System.Collections.Generic;
using Fentavan.SalesOrder.JsonCheck;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.JsonCheckRuleTrees
{
    public class JsonCheckRuleTreeCreateDto
    {
        /// <summary>
        /// ParentId is a non-nullable Guid, so an omitted parent arrives as Guid.Empty.
        /// </summary>
        public Guid ParentId { get; set; }
        [StringLength(200)]
        public string Title { get; set; }
        [StringLength(500)]
        public string NodeIndex { get; set; }
        public int LevelIndex { get; set; }
        /// <summary>
        /// Rules has no initializer and stays null unless sent.
        /// </summary>
        public List<RuleDto> Rules { set; get; }
    }
}
