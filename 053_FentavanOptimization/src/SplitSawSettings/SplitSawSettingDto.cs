/*
 * Read model for one saw setting, with Id from EntityDto<Guid>, mirroring the create and update
 * DTOs member for member.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.Optimization.SplitSawSettings
{
    public class SplitSawSettingDto : EntityDto<Guid>
    {
        public string SawCode { get; set; }

        public int Priority { get; set; }

        public string SawPath { get; set; }

        public int MaxStackingHeight { get; set; }

        public int MinWorkSecond { get; set; }

        public bool IsEnable { get; set; }

        public int Threshold { get; set; }

    }
}
