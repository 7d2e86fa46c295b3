/*
 * Input for creating a UPI rule: one order type, one UPI type and five parameters. Each property
 * starts as the first element of Enum.GetValues for its enum, which sorts members by underlying
 * value compared as unsigned. That first member need not be default(T).
 */
using Fentavan.BasicSetups.UPIRules;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.BasicSetup.UPIRules
{
    public class UPIRuleCreateDto
    {
        /// <summary>
        /// If the enum had no members, GetValue(0) would throw IndexOutOfRangeException while the
        /// object is being constructed.
        /// </summary>
        public UPIOrderType UPIOrderType { get; set; } = (UPIOrderType)System.Enum.GetValues(typeof(UPIOrderType)).GetValue(0);

        public UPIType UPIType { get; set; } = (UPIType)System.Enum.GetValues(typeof(UPIType)).GetValue(0);

        public UPIParameter Parameter1 { get; set; } = (UPIParameter)System.Enum.GetValues(typeof(UPIParameter)).GetValue(0);

        public UPIParameter Parameter2 { get; set; } = (UPIParameter)System.Enum.GetValues(typeof(UPIParameter)).GetValue(0);

        public UPIParameter Parameter3 { get; set; } = (UPIParameter)System.Enum.GetValues(typeof(UPIParameter)).GetValue(0);

        public UPIParameter Parameter4 { get; set; } = (UPIParameter)System.Enum.GetValues(typeof(UPIParameter)).GetValue(0);

        public UPIParameter Parameter5 { get; set; } = (UPIParameter)System.Enum.GetValues(typeof(UPIParameter)).GetValue(0);
    }
}
