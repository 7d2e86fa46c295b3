/*
 * Output shape of a group name, adding the audited Id and timestamps to its fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.QuoteTypeGroupNames
{
    public class QuoteTypeGroupNameDto : AuditedEntityDto<Guid>
    {
        public string QuoteGroupName { get; set; }
        public string QuoteChildGroupJson { get; set; }
        public string QuoteChildGroupData { get; set; }
        public string Handler { get; set; }
        public bool IsEnable { get; set; }
    }
}
