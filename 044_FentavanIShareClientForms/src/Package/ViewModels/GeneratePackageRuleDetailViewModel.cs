using Fentavan.Package.GeneratePackageRuleDetails;
using System;

namespace Fentavan.iShare.Client.Forms.Package.ViewModels
{
    /// <summary>
    /// Form model of one package-code generation rule line, bound by GeneratePackageRuleDetailDialog
    /// and carried to and from the rule detail records by the profile's member names.
    /// </summary>
    public class GeneratePackageRuleDetailViewModel
    {
        public Guid Id { get; set; }
        public string RuleCode { get; set; }
        public string RuleExpression { get; set; }
        public GenerateRuleMode GenerateRuleMode { get; set; }
        public bool IsEnable { get; set; }
        public string PackageCodePrefix { get; set; }
        public string PackageCodeSuffix { get; set; }
        public Guid? GeneratePackageRuleId { get; set; }
        public bool IsJustComScan { get; set; }
    }
}
