/*
 * Output shape of a rule tree node. EntityDto<Guid> adds only the Id, and Rules holds the nested
 * RuleDto bundles, which are null unless assigned.
 */
using Fentavan.SalesOrder.JsonCheck;
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;
namespace Fentavan.SalesOrder.JsonCheckRuleTrees
{
    public class JsonCheckRuleTreeDto : EntityDto<Guid>
    {
        public Guid ParentId { get; set; }
        public string Title { get; set; }
        public string NodeIndex { get; set; }
        public int LevelIndex { get; set; }
        public List<RuleDto> Rules { set; get; }
    }
}
