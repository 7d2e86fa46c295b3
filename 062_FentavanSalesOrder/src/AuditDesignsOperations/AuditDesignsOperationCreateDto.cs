/*
 * Input for creating one audit-design operation record. Each StringLength attribute caps a text
 * field, so validation rejects longer values before the record is built.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.AuditDesignsOperations
{
  public class AuditDesignsOperationCreateDto
  {
    [StringLength(30)]
    public string AuditDesignId { get; set; }

    [StringLength(30)]
    public string AuditCode { get; set; }

    [StringLength(50)]
    public string AuditName { get; set; }

    [StringLength(50)]
    public string DesignId { get; set; }

    [StringLength(30)]
    public string SalesOrderNo { get; set; }

    public DateTime? OperationTime { get; set; }

    public OperationState? OperationState { get; set; }

    [StringLength(50)]
    public string OperationOperator { get; set; }

    public OperatorType? OperatorType { get; set; }

    /// <summary>
    /// RoleName is the only string here without a length cap.
    /// </summary>
    public string RoleName { get; set; }

    [StringLength(30)]
    public string Handler { get; set; }
    /// <summary>
    /// Nullable Guid, kept apart from the 30-character string AuditDesignId above; the two are
    /// separate fields and can hold unrelated values.
    /// </summary>
    public Guid? AuditDesignsId { get; set; }
  }
}
