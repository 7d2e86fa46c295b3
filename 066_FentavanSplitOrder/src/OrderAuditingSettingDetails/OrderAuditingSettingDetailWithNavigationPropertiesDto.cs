/*
 * Pairs an auditing-setting detail with the DTO of the auditing setting it refers to, so the two
 * travel together in one object.
 */
using Volo.Abp.Application.Dtos;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.OrderAuditingSettingDetails
{
    public class OrderAuditingSettingDetailWithNavigationPropertiesDto
    {
        public OrderAuditingSettingDetailDto OrderAuditingSettingDetail { get; set; }

        public OrderAuditingSettings.OrderAuditingSettingDto OrderAuditingSetting { get; set; }
    }
}
