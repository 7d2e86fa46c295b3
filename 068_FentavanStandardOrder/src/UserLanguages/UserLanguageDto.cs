/*
 * Output shape pairing a user name with a language, plus inherited Id and audit fields.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.StandardOrder.UserLanguages;

public class UserLanguageDto : AuditedEntityDto<Guid>
{
    public string UserName { get; set; }

    public string Language { get; set; }
}
