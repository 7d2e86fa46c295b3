/*
 * Input for creating an interface platform design; validation caps Name at 128 and Description at
 * 512 characters, while Tag has no cap.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.WorkFlowManagement.InterfacePlatformDesigns
{
    public class InterfacePlatformDesignCreateDto 
    {
        [MaxLength(128)]
        public string Name { get; set; }

        [MaxLength(512)]
        public string Description { get; set; }
        public virtual string Tag { get; set; }
        public bool IsSystem { get; set; }
    }
}
