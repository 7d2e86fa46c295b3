/*
 * Output shape of an inbound order, carrying ABP's audited entity fields (a Guid Id plus creation
 * and modification time and user) alongside the order's own fields.
 */
using Volo.Abp.Application.Dtos;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Warehouse.InBoundOrders
{
    public class InBoundOrderDto : AuditedEntityDto<Guid>
    {
        public string InBoundOrderNo { get; set; }
        public string PONumber { get; set; }
        public InBoundType InBoundType { get; set; }
        public string PlanNo { get; set; }
        public InBoundStatus InBoundStatus { get; set; }
        /// <summary>
        /// The format applies when the date is displayed; DisplayFormat leaves edit mode
        /// unformatted unless ApplyFormatInEditMode is set.
        /// </summary>
        [DisplayFormat(DataFormatString = "yyyy-MM-dd")]
        public DateTime? InBoundDate { get; set; }
        public string Remark { get; set; }
        public string Creator { get; set; }
        public virtual bool IsCheck { get; set; }
    }
}
