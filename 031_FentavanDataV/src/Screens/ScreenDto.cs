/*
 * Returns one screen with its audit fields, including the full Config text, alias and optional
 * project Id.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.DataV.Screens
{
    public class ScreenDto : FullAuditedEntityDto<Guid>
    {
        public string Name { get; set; }
        public string Config { get; set; }
        public string Thumbnail { get; set; }
        public string Alias { get; set; }
        public Guid? ProjectId { get; set; }
    }
}
