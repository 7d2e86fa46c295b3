/*
 * Read model of an auditing setting; it derives from EntityDto rather than AuditedEntityDto, so it
 * carries only the Guid Id and no creation or modification fields.
 */
using System;
using Volo.Abp.Application.Dtos;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Fentavan.SplitOrder.OrderAuditingSettings
{
    public class OrderAuditingSettingDto : EntityDto<Guid>
    {
        public string AuditingName { get; set; }

        public bool IsCheckMpr { get; set; }

        public bool IsCheckChange { get; set; }

        public bool IsCheckMetal { get; set; }

        public int Sort { get; set; }

        public string Layout { get; set; }

        public bool IsEnable { get; set; }

        public string AuditOrderType { get; set; }

        /// <summary>
        /// IsExpand appears in the read and update models but not in the create input, so a new
        /// setting cannot set it through creation.
        /// </summary>
        public bool IsExpand { get; set; }
    }
}
