/*
 * Input for editing a UPI rule. Unlike the create input, its properties have no initializers, so
 * each starts at default(T), whose underlying value is 0.
 */
using Fentavan.BasicSetups.UPIRules;

namespace Fentavan.BasicSetup.UPIRules
{
    public class UPIRuleUpdateDto
    {
        public UPIOrderType UPIOrderType { get; set; }

        public UPIType UPIType { get; set; }

        public UPIParameter Parameter1 { get; set; }

        public UPIParameter Parameter2 { get; set; }

        public UPIParameter Parameter3 { get; set; }

        public UPIParameter Parameter4 { get; set; }

        public UPIParameter Parameter5 { get; set; }
    }
}
