/*
 * Carries one business event hub record between client and application service, keyed by the Guid
 * from EntityDto. ABP validation rejects a missing name, a name over 256 characters or a callback
 * over 512.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EventHubs.BusinessEventHubs
{
    public class BusinessEventHubDto : EntityDto<Guid>
    {
        [MaxLength(256)]
        [Required]
        public virtual string Name { get; set; }
        [MaxLength(512)]
        public virtual string EventCallback { get; set; }
        public virtual string SqlCommand { get; set; }
        public virtual bool IsActive { get; set; }
        public virtual bool IsBackground { get; set; }
        public virtual Guid? InterfacePlatformDesign { get; set; }
    }
}
