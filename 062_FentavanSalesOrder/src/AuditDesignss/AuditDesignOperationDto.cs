using System;

namespace Fentavan.SalesOrder.AuditDesignss
{
  /// <summary>
  /// Review-history entry for one audit design. Every member is nullable, so a missing value stays
  /// null and is never defaulted. AuditDesignId is a string key, not the Guid Id used by the audit
  /// DTOs. OperationState is fully qualified because this file does not import the
  /// AuditDesignsOperations namespace.
  /// </summary>
  public class AuditDesignOperationDto
  {
    /// <summary>
    /// 订单租户Id
    /// </summary> 
    public virtual Guid? TenantId { get; set; }
    
    /// <summary>
    /// 订单Id
    /// </summary> 
    public virtual string AuditDesignId { get; set; }
    
    /// <summary>
    /// 订单编号
    /// </summary> 
    public virtual string AuditCode { get; set; }
    
    /// <summary>
    /// 订单名称
    /// </summary> 
    public virtual string AuditName { get; set; }
    
    /// <summary>
    /// 设计Id
    /// </summary> 
    public virtual string DesignId { get; set; }
    
    /// <summary>
    /// 订单编号
    /// </summary> 
    public virtual string SalesOrderNo { get; set; }
    
    /// <summary>
    /// 操作时间
    /// </summary> 
    public virtual DateTime? OperationTime { get; set; }
    
    /// <summary>
    /// 操作状态
    /// </summary> 
    public virtual Fentavan.SalesOrder.AuditDesignsOperations.OperationState? OperationState { get; set; }
    
    /// <summary>
    /// 流程操作人
    /// </summary> 
    public virtual string OperationOperator { get; set; }
    
    /// <summary>
    /// 流程EventId
    /// </summary> 
    public virtual int? EventId { get; set; }
    
    /// <summary>
    /// 流程EventKey
    /// </summary> 
    public virtual string EventKey { get; set; }
    
    /// <summary>
    /// 流程实例Id
    /// </summary> 
    public virtual string OperateLogId { get; set; }
    
    /// <summary>
    /// 操作者邮箱
    /// </summary> 
    public virtual string OperatorEmail { get; set; }
    
    /// <summary>
    /// 角色Id
    /// </summary> 
    public virtual int? RoleId { get; set; }
    
    /// <summary>
    /// 角色名称
    /// </summary> 
    public virtual string RoleName { get; set; }
    
    /// <summary>
    /// 当前处理人用户名
    /// </summary> 
    public virtual string Handler { get; set; }
    
  }
}
