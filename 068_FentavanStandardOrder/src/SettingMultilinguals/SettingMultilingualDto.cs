/*
 * Output shape of a multilingual setting with a Guid Id and audit fields, reused by several
 * WithNavigationProperties and LanguageProperties DTOs.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.SettingMultilinguals
{
    public class SettingMultilingualDto : AuditedEntityDto<Guid>
    {
        public string Name { get; set; }

        public string Name2 { get; set; }
        public string LanguageCode { get; set; }

        public string TableName { get; set; }

        public Guid? SettingId { get; set; }
    }
}
