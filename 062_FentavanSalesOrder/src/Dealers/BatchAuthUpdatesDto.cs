using Fentavan.SalesOrder.Customers;
using Fentavan.SalesOrder.Products;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities;

namespace Fentavan.SalesOrder.Dealers;

/// <summary>
/// 批量添加经销商与人员角色
/// </summary>
public class BatchAuthUpdatesDto
{
    /// <summary>
    /// 经销商ID
    /// </summary>
    public List<Guid> DealerIds { get; set; }

    /// <summary>
    /// 关联的用户Ids
    /// </summary>
    public List<Guid> UserIds { get; set; }
    /// <summary>
    /// 关联的角色Ids
    /// </summary>
    public List<Guid> RoleIds { get; set; }
}
