/*
 * Input for editing an interface platform design: the same four fields as the create DTO, with the
 * same 128 and 512 character caps, and no published flag or DefinitionId.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.WorkFlowManagement.InterfacePlatformDesigns
{
    public class InterfacePlatformDesignUpdateDto
    {
        /// <summary>
        /// 名称
        /// </summary>
        [MaxLength(128)]
        public string Name { get; set; }
        /// <summary>
        /// 说明
        /// </summary>
        [MaxLength(512)]
        public string Description { get; set; }
        public virtual string Tag { get; set; }
        public bool IsSystem { get; set; }
    }
}
