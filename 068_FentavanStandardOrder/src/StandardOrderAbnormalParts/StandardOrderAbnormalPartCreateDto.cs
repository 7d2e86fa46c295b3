/*
 * Input for creating an abnormal part: Handler is required and at most 256 characters, Code at
 * most 20, and the operation link optional.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.StandardOrderAbnormalParts
{
    public class StandardOrderAbnormalPartCreateDto
    {
        [Required]
        [StringLength(256)]
        public string Handler { get; set; }
        [StringLength(20)]
        public string Code { get; set; }
        public Guid? StandardOrderOperationId { get; set; }
    }
}
