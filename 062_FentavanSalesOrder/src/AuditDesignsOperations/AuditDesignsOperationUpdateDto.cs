/*
 * Input for changing an existing operation record by id. It matches the create input field for
 * field and cap for cap, so a limit changed in one should be mirrored in the other.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.AuditDesignsOperations
{
  public class AuditDesignsOperationUpdateDto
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
    /// Like the create input, RoleName has no length cap.
    /// </summary>
    public string RoleName { get; set; }

    [StringLength(30)]
    public string Handler { get; set; }
    public Guid? AuditDesignsId { get; set; }
  }
}
