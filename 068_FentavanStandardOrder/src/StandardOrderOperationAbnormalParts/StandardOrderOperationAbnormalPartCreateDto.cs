/*
 * Input pairing an OPId with an AbnormalPartId; omitted Guids bind as Guid.Empty.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.StandardOrderOperationAbnormalParts
{
    public class StandardOrderOperationAbnormalPartCreateDto
    {
        [Required]
        public Guid OPId { get; set; }
        [Required]
        public Guid AbnormalPartId { get; set; }
    }
}
