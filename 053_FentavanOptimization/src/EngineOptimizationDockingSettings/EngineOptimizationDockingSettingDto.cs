/*
 * Returns a stored docking setting with its Guid Id and audit fields. DockingJSON stays a plain
 * string and is not parsed here.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.EngineOptimizationDockingSettings
{
    public class EngineOptimizationDockingSettingDto : AuditedEntityDto<Guid>
    {
        public string DockingJSON { get; set; }
        public string DockingName { get; set; }
    }
}
