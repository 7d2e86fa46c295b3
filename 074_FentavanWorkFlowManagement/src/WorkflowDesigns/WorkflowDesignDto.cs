/*
 * Returns a workflow design with its Guid Id and full audit fields, whose users arrive as
 * WithUserDto. TypeName is an int, not text, and DefinitionId is a string absent from the create
 * input.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.Utility.Dto.Shared;
using Volo.Abp.Application.Dtos;

namespace Fentavan.WorkFlowManagement.WorkflowDesigns
{
    public class WorkflowDesignDto : FullAuditedEntityWithUserDto<Guid, WithUserDto>
    {
        [MaxLength(128)]
        public string Name { get; set; }

        [MaxLength(512)]
        public string Description { get; set; }
        public int TypeName { get; set; }
        public bool IsSystem { get; set; }
        public virtual string Tag { get; set; }
        public string DefinitionId { get; set; }
    }
}
