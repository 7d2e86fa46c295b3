/*
 * Paging, sorting and filter input for auditing-setting detail queries; IsReadOnly and the parent
 * OrderAuditingSettingId are nullable so each can be left unset.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.OrderAuditingSettingDetails
{
    public class GetOrderAuditingSettingDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string DataIndex { get; set; }

        public bool? IsReadOnly { get; set; }

        public string Alias { get; set; }

        public Guid? OrderAuditingSettingId { get; set; }
    }
}
