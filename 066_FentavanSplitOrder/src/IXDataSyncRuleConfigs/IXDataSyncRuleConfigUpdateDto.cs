/*
 * Input for editing a rule config, with the same length limits as the create input. IsEnable binds
 * as false when omitted because it is non-nullable.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.IXDataSyncRuleConfigs
{
    public class IXDataSyncRuleConfigUpdateDto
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
