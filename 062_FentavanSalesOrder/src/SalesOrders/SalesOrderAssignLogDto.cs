using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.SalesOrders;

/// <summary>
/// Records one reassignment of an order at a workflow node, keeping both the previous and the new
/// handler.
/// </summary>
public class SalesOrderAssignLogDto : EntityDto<Guid>
{
    /// <summary>
    /// 订单Id
    /// </summary>
    public Guid SalesOrderId { get; set; }

    /// <summary>
    /// 母单号
    /// </summary>
    public string SalesOrderNo { get; set; }

    /// <summary>
    /// 操作者用户Id
    /// </summary>
    public Guid OperatorUserId { get; set; }

    /// <summary>
    /// 操作者用户名
    /// </summary>
    public string OperatorUserName { get; set; }

    /// <summary>
    /// 分派后用户Id
    /// </summary>
    public Guid AssignUserId { get; set; }

    /// <summary>
    /// 分派后用户名
    /// </summary>
    public string AssignUserName { get; set; }

    /// <summary>
    /// 分派前用户Id
    /// </summary>
    public Guid HandlerUserId { get; set; }

    /// <summary>
    /// 分派前用户名
    /// </summary>
    public string HandlerUserName { get; set; }

    /// <summary>
    /// 节点Id
    /// </summary>
    public string ActivityId { get; set; }

    /// <summary>
    /// 节点名称
    /// </summary>
    public string ActivityName { get; set; }

    /// <summary>
    /// 分派状态
    /// </summary>
    public int Status { get; set; }

    /// <summary>
    /// 分派时间
    /// </summary>
    public DateTime CreationTime { get; set; }
}
