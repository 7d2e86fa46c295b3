/*
 * Read model of an auditing-setting detail, with the Guid Id and audit fields from
 * AuditedEntityDto; the nullable OrderAuditingSettingId links it to a parent
 * OrderAuditingSettingDto.
 */
using System;
using Volo.Abp.Application.Dtos;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.OrderAuditingSettingDetails
{
    public class OrderAuditingSettingDetailDto : AuditedEntityDto<Guid>
    {
        public string DataIndex { get; set; }

        public bool IsReadOnly { get; set; }

        public string Alias { get; set; }

        public bool IsHidden { get; set; }

        public Guid? OrderAuditingSettingId { get; set; }
    }
}
