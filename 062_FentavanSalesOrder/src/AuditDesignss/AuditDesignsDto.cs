/*
 * Output shape of an audit-design record, returned by the service's get, list, create and update
 * calls. It repeats the create fields and adds SeparatePallet, Auditor, and nullable split-order
 * and CAM statuses with their dates, typed by enums from the Intergration shared domain. It also
 * inherits Id and audit fields from AuditedEntityDto<Guid>.
 */
using System;
using Volo.Abp.Application.Dtos;
using Fentavan.SalesOrder.Localization;

namespace Fentavan.SalesOrder.AuditDesignss
{
  public class AuditDesignsDto : AuditedEntityDto<Guid>
  {
    public string AuditDesignId { get; set; }

    public string AuditCode { get; set; }

    public string SubmitComment { get; set; }

    public string RejectComment { get; set; }

    public string LevelId { get; set; }

    public AuditDesignsCustom CustomEnum { get; set; }

    public AuditDesignsStatus State { get; set; }

    public string AuditName { get; set; }

    public string DesignId { get; set; }

    public int? Count { get; set; }

    public string SalesOrderNo { get; set; }

    public AuditDesignsType Type { get; set; }

    public string OrderId { get; set; }

    public bool? IsDownload { get; set; }

    public string LevelIndex { get; set; }

    public string AuditOrderType { get; set; }


    /// <summary>
    /// SeparatePallet is the only field the update input can change, and the create input does not
    /// set it.
    /// </summary>
    public string SeparatePallet { get; set; }

    public int? Sequence { get; set; }
    public Guid? SalesOrderId { get; set; }

    /// <summary>
    /// This status and the CAM status below are nullable, unlike State, Type and CustomEnum, so
    /// they can be missing.
    /// </summary>
    public virtual Fentavan.Intergration.Domain.Shared.SalesOrders.SalesOrders.SplitOrderStatus? SplitOrderStatus { get; set; }
    
    public virtual DateTime? SplitOrderDate { get; set; }
    
    public virtual Fentavan.Intergration.Domain.Shared.SalesOrders.SalesOrders.CamStatus? CamStatus { get; set; }
    
    public virtual DateTime? CamDate { get; set; }
    
    /// <summary>
    /// Auditor also appears as a filter in GetAuditDesignssInput.
    /// </summary>
    public virtual string Auditor { get; set; }
  }
}
