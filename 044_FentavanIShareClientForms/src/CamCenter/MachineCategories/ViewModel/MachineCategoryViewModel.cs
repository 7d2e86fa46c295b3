using System;

namespace Fentavan.iShare.Client.Forms.CamCenter.MachineCategories.ViewModel
{
    /// <summary>
    /// A machine category as the machine category dialog edits it: the machine, where and with which
    /// suffix its programs are written, the rule that picks it, and its machining type.
    /// </summary>
    public class MachineCategoryViewModel
    {
        public Guid Id { get; set; }

        public string MachineName { get; set; }

        public string OutputFilePath { get; set; }

        public string OutputFileSuffix { get; set; }

        public bool IsDefault { get; set; }

        public bool IsEnable { get; set; }

        public string RuleExpression { get; set; }

        public Guid? MachiningTypeId { get; set; }
    }
}
