/*
 * Returns an interface platform design with its Guid Id and full audit fields, whose users arrive
 * as WithUserDto. Beyond the create fields it adds a published flag and a DefinitionId string.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.WorkFlowManagement.InterfacePlatformDesigns
{
    public class InterfacePlatformDesignDto : FullAuditedEntityWithUserDto<Guid, WithUserDto>
    {
        [MaxLength(128)]
        public string Name { get; set; }

        [MaxLength(512)]
        public string Description { get; set; }
        public virtual string Tag { get; set; }

        public virtual bool IsSystem { get; set; }
        /// <summary>
        /// 是否发布
        /// </summary>
        public virtual bool IsPublished { get; set; }

        /// <summary>
        /// Plain string with no validation attribute, unlike Name and Description.
        /// </summary>
        public string DefinitionId { get; set; }
    }
}
