using Fentavan.SalesOrder.Customers;
using Fentavan.SalesOrder.Products;
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities;

namespace Fentavan.SalesOrder.Dealers;

/// <summary>
/// Create input for a dealer. ParentId, when set, places it under another dealer, and null leaves
/// it at the top level. Amount defaults to 0 and the tax and bank fields default to null, so all of
/// them may be left out.
/// </summary>
public class DealerCreateDto : DealerCreateOrUpdateDtoBase
{
    /// <summary>
    /// 父经销商ID
    /// </summary>
    public virtual Guid? ParentId { get; set; }

    /// <summary>
    /// 经销商代码
    /// </summary>
    [StringLength(64)]
    public string? DealerCode { get; set; }

    /// <summary>
    /// 账号额度
    /// </summary>
    public virtual decimal Amount { get; set; } = 0;

    /// <summary>
    /// 税号
    /// </summary>
    public virtual string? TaxId { get; set; } = null;

    /// <summary>
    /// 纳税人
    /// </summary>
    public virtual string? TaxPayer { get; set; } = null;

    /// <summary>
    /// 账号
    /// </summary>
    public virtual string? BankAccount { get; set; } = null;

    /// <summary>
    /// 开票行
    /// </summary>
    public virtual string? IssuingBank { get; set; } = null;

    /// <summary>
    /// 地址
    /// </summary>
    public virtual string? Address { get; set; } = null;
    /// <summary>
    /// 类型
    /// </summary> 
    public int Type { get; set; }
}
