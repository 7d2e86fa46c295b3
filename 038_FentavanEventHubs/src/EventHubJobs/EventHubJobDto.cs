/*
 * Summary of one event hub job as returned in list pages. Here TemplateContent is a single string
 * rather than the item list of the create input. The type also adds run-time values: last trigger
 * time, status code, job id, URL and active flag.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EventHubs.EventHubJobs
{
    public class EventHubJobDto : EntityDto<Guid>
    {
        public virtual string Name { get; set; }
        public virtual int EventType { get; set; }
        public virtual string EventCallback { get; set; }
        public virtual int TriggerType { get; set; }
        public virtual string TriggerTime { get; set; }
        public virtual DateTime LastTriggerTime { get; set; }

        public virtual string TemplateId { get; set; }
        public virtual string TemplateTitle { get; set; }
        public virtual String TemplateContent { get; set; }

        public virtual string UserSqlCommand { get; set; }
        public virtual string SqlCommand { get; set; }
        public virtual string Url { get; set; }

        public virtual int Status { get; set; }
        public virtual string JobId { get; set; }
        public virtual bool IsActive { get; set; }
    }
}
