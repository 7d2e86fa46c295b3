/*
 * Factory as returned to clients, with Id and audit fields from AuditedEntityDto<Guid>.
 */
using System;
using Volo.Abp.Application.Dtos;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.StandardOrderFactories
{
    public class StandardOrderFactoryDto : AuditedEntityDto<Guid>
    {
        public string FactoryWaterNumber
        {
            get; set;
        }

        /// <summary>
        /// Checked only where this type is received as input, for example when bound from a
        /// request.
        /// </summary>
        [Required]
        public string FCode
        {
            get; set;
        }

        public bool IsDefault
        {
            get; set;
        }
    }
}
