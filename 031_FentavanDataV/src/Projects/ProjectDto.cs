/*
 * Returns a project's Guid Id, name and text Sort value.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.DataV.Projects
{
    public class ProjectDto : EntityDto<Guid>
    {
        public string Name { get; set; }
        public string Sort { get; set; }
    }
}
