/*
 * Input for updating an abnormal part, with the create DTO's rules: Handler is required and at
 * most 256 characters, and Code at most 20.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.StandardOrderAbnormalParts
{
    public class StandardOrderAbnormalPartUpdateDto
    {
        [Required]
        [StringLength(256)]
        public string Handler { get; set; }
        [StringLength(20)]
        public string Code { get; set; }
        public Guid? StandardOrderOperationId { get; set; }
    }
}
