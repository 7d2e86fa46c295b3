/*
 * Read model for one strip material setting. AuditedEntityDto<Guid> adds Id and the creation and
 * modification audit members.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.Optimization.StripMaterialSettings
{
    public class StripMaterialSettingDto : AuditedEntityDto<Guid>
    {
        public string Matname { get; set; }

        public string MatID { get; set; }

        /// <summary>
        /// Both widths are strings, not numbers.
        /// </summary>
        public string FullStripWidth { get; set; }

        public string NoneFullStripWidth { get; set; }

        public bool EnableFullStrip { get; set; }

        public bool EnableNoneFullStrip { get; set; }

    }
}
