using System;

namespace Fentavan.iShare.Client.Forms.Package.ViewModels
{
    /// <summary>
    /// Form model of one package-code generation rule, mapped to and from its records by the profile.
    /// </summary>
    public class GeneratePackageRulesViewModel
    {
        public Guid Id { get; set; }
        public string RuleCode { get; set; }
        public string RuleName { get; set; }
        public bool IsEnable { get; set; }
    }
}
