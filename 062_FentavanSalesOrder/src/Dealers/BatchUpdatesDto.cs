using Fentavan.SalesOrder.Customers;
using Fentavan.SalesOrder.Products;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities;

namespace Fentavan.SalesOrder.Dealers;

/// <summary>
/// 批量修改经销商代理商信息
/// </summary>
public class BatchUpdatesDto
{
    /// <summary>
    /// 经销商ID
    /// </summary>
    public List<Guid> DealerIds { get; set; }
    /// <summary>
    /// 修改的Id
    /// </summary>
    public List<Guid> UpdateIds { get; set; }
}
