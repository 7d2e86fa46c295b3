/*
 * Output shape of a mat routing: the same fields as the create and update inputs, plus the Guid Id
 * and the creation and modification audit fields inherited from AuditedEntityDto.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.MatRoutings
{
    public class MatRoutingDto : AuditedEntityDto<Guid>
    {
        public string MatName { get; set; }

        public int MatType { get; set; }

        public string CU { get; set; }

        public string EB { get; set; }

        public string SolutionConfigCode { get; set; }
        
        public string Info1 { get; set; }

        public string Info2 { get; set; }

        public string Info3 { get; set; }

        public string Info4 { get; set; }

        public string Info5 { get; set; }
    }
}
