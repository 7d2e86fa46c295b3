/*
 * Pairs a PatheRule Guid id with its name.
 */
using System;

namespace Fentavan.iShare.Client.Forms.RuleEngine.ViewModules
{
    public class PatheRuleViewModel
    {
        public Guid PatheRuleId { get; set; }
        public string PatheRuleName { get; set; }
    }
}
