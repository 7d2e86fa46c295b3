/*
 * Edit input for an OPId and AbnormalPartId pair, with the same fields as the create DTO.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.StandardOrderOperationAbnormalParts
{
    public class StandardOrderOperationAbnormalPartUpdateDto
    {
        [Required]
        public Guid OPId { get; set; }
        [Required]
        public Guid AbnormalPartId { get; set; }
    }
}
