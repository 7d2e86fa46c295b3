/*
 * Output shape of a UPI rule: its Id from EntityDto<Guid> with no audit fields, plus the order
 * type, UPI type and five parameter values.
 */
using Fentavan.BasicSetups.UPIRules;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.BasicSetup.UPIRules
{
    public class UPIRuleDto : EntityDto<Guid>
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
