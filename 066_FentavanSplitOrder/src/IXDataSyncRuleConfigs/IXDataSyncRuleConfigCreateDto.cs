/*
 * Input for creating a rule config. The limits are 30 characters for RuleNumber, 2000 for
 * Condition, 50 for OutputField and 100 for Result, and null passes each one.
 */
using Volo.Abp.Application.Dtos;
using Fentavan.SplitOrder;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.IXDataSyncRuleConfigs
{
    public class IXDataSyncRuleConfigCreateDto
    {
        [StringLength(30)]
        public string RuleNumber { get; set; }

        [StringLength(2000)]
        public string Condition { get; set; }

        [StringLength(50)]
        public string OutputField { get; set; }

        [StringLength(100)]
        public string Result { get; set; }

        public bool IsEnable { get; set; }

    }
}
