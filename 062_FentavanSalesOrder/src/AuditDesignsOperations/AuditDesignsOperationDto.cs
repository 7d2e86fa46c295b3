/*
 * Output shape of an operation record, returned by the service's get, create and update calls. It
 * repeats the input fields and adds the Guid Id and the creation and modification audit fields
 * from AuditedEntityDto<Guid>.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.AuditDesignsOperations
{
  public class AuditDesignsOperationDto : AuditedEntityDto<Guid>
  {
    public string AuditDesignId { get; set; }

    public string AuditCode { get; set; }

    public string AuditName { get; set; }

    public string DesignId { get; set; }

    public string SalesOrderNo { get; set; }

    public DateTime? OperationTime { get; set; }

    public OperationState? OperationState { get; set; }

    public string OperationOperator { get; set; }

    public OperatorType? OperatorType { get; set; }

    public string RoleName { get; set; }

    public string Handler { get; set; }
    public Guid? AuditDesignsId { get; set; }
  }
}
