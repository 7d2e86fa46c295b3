/*
 * Returns one quote rule. AuditedEntityDto<Guid> adds the Id and the creation and modification
 * audit fields, but unlike FullAuditedEntityDto it adds no deletion fields.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.SalesOrder.SalesOrderQuoteRules
{
    public class SalesOrderQuoteRuleDto : AuditedEntityDto<Guid>
    {
        public string FormulaName { get; set; }

        public string Formula { get; set; }

        public string Scope { get; set; }

        public string Comment { get; set; }

        public string BindingCell { get; set; }

        public string OrderId { get; set; }
    }
}
