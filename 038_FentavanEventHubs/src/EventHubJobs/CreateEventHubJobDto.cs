/*
 * Input for creating or updating an event hub job, and also the shape returned when one job is
 * read by id. It holds trigger settings, a message template whose content is a list of named
 * items, SQL commands, and the ids of the roles and users attached to the job.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EventHubs.EventHubJobs
{
    public class CreateEventHubJobDto : EntityDto<System.Guid>
    {
        [Required]
        public virtual string Name { get; set; }
        [Required]
        public virtual int EventType { get; set; }
        public virtual string EventCallback { get; set; }
        [Required]
        public virtual int TriggerType { get; set; }
        [Required]
        public virtual string TriggerTime { get; set; }

        public virtual string TemplateId { get; set; }
        [Required]
        public virtual string TemplateTitle { get; set; }
        public virtual List<TemplateContentItem> TemplateContent { get; set; }

        public virtual string UserSqlCommand { get; set; }
        [Required]
        public virtual string SqlCommand { get; set; }

        /// <summary>
        /// Both start as empty lists, so a request that omits roles or users gives an empty list
        /// rather than null.
        /// </summary>
        public virtual List<System.Guid> Roles { get; set; } = new List<System.Guid>();
        public virtual List<System.Guid> Users { get; set; } = new List<System.Guid>();
    }

    public class TemplateContentItem
    {
        public virtual string Name { get; set; }

        [Required]
        public string Value { get; set; }
        
        /// <summary>
        /// Hex RGB color used for any item whose input gives no color.
        /// </summary>
        public string Color { get; set; } = "#173177";
    }
}
