/*
 * Shape of a check result detail with the Guid Id from EntityDto, the same fields as the create
 * and update inputs, and no length limits.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.SplitOrder.IXCheckResultDetails
{
    public class IXCheckResultDetailDto : EntityDto<Guid>
    {
        public string OrderId { get; set; }

        public string RuleId { get; set; }

        public string Barcode { get; set; }

        public string ErrorLevel { get; set; }

        public string ErrorName { get; set; }

        public string ErrorMessage { get; set; }

        public DateTime? CheckTime { get; set; }

        public Guid? IxCheckResultId { get; set; }
    }
}
