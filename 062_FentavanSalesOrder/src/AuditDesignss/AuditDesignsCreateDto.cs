/*
 * Input for creating an audit-design record. Text fields are capped by StringLength. CustomEnum,
 * State and Type are non-nullable enums, so a caller that omits them gets the enum's zero value.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;
using Fentavan.SalesOrder.Localization;

namespace Fentavan.SalesOrder.AuditDesignss
{
  public class AuditDesignsCreateDto
  {
    [StringLength(30)]
    public string AuditDesignId { get; set; }

    [StringLength(30)]
    public string AuditCode { get; set; }

    /// <summary>
    /// Submit and reject comments allow up to 1000 characters, far more than any other field.
    /// </summary>
    [StringLength(1000)]
    public string SubmitComment { get; set; }

    [StringLength(1000)]
    public string RejectComment { get; set; }

    [StringLength(50)]
    public string LevelId { get; set; }

    public AuditDesignsCustom CustomEnum { get; set; }

    public AuditDesignsStatus State { get; set; }

    [StringLength(50)]
    public string AuditName { get; set; }

    [StringLength(50)]
    public string DesignId { get; set; }

    /// <summary>
    /// Count and Sequence are nullable ints, so they can be left out.
    /// </summary>
    public int? Count { get; set; }

    [StringLength(30)]
    public string SalesOrderNo { get; set; }

    public AuditDesignsType Type { get; set; }

    [StringLength(30)]
    public string OrderId { get; set; }

    public bool? IsDownload { get; set; }

    [StringLength(50)]
    public string LevelIndex { get; set; }

    [StringLength(50)]
    public string AuditOrderType { get; set; }

    public int? Sequence { get; set; }
    /// <summary>
    /// SalesOrderId is a Guid, separate from the string OrderId and SalesOrderNo fields; nothing in
    /// this DTO keeps them consistent.
    /// </summary>
    public Guid? SalesOrderId { get; set; }
  }
}
