/*
 * Screen summary with audit fields; it matches ScreenDto but leaves out Config, so list results
 * carry no configuration text.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.DataV.Screens
{
    public class ScreenListDto : FullAuditedEntityDto<Guid>
    {
        public string Name { get; set; }
        public string Thumbnail { get; set; }
        public string Alias { get; set; }
        public Guid? ProjectId { get; set; }
    }
}
