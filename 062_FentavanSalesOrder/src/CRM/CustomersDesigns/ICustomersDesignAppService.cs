using Fentavan.SalesOrder.AuditDesignss;
using Fentavan.SalesOrder.CRM.CustomersDesigns.Dtos;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.CRM.CustomersDesigns
{
  /// <summary>
  /// Customer designs, standard pricing, KJL design selection, quoting and order placement.
  /// </summary>
  public interface ICustomersDesignAppService : IApplicationService
  {
    Task<PagedResultDto<CustomersDesignDto>> GetListAsync(GetCustomersDesignInput input);

    Task<CustomersDesignDto> GetAsync(Guid id);

    Task DeleteAsync(Guid id);

    /// <summary>
    /// Takes only the id and returns nothing, so a caller learns of failure only through an
    /// exception.
    /// </summary>
    Task ConfirmedAsync(Guid id);

    Task<CustomersDesignDto> CreateAsync(CustomersDesignCreateDto input);
    /// <summary>
    /// 处理一键标准算价的接口
    /// </summary>
    /// <param name="input"></param>
    /// <returns></returns>
    Task CreateStandardProductDesign(DesignStandardProductCreateDto input);
    /// <summary>
    /// 标准算价更新
    /// </summary>
    /// <param name="id"></param>
    /// <param name="input"></param>
    /// <returns></returns>
    Task UpdateStandardProductDesign(Guid id,DesignStandardProductCreateDto input);
    /// <summary>
    /// 报价生成
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    Task GenerateQuote(Guid id);


    Task<CustomersDesignDto> UpdateAsync(Guid id, CustomersDesignUpdateDto input);
    /// <summary>
    /// The id is nullable, so callers may pass null.
    /// </summary>
    Task<string> GetDesignUrlAsync(Guid? id);
    /// <summary>
    /// 锁定KJL设计方案
    /// </summary>
    /// <param name="input"></param>
    /// <returns></returns>
    Task SaveKJLDesign(CustomersDesignKJLDesignDto input);
    /// <summary>
    /// 选中kjl设计方案
    /// </summary>
    /// <param name="input"></param>
    /// <returns></returns>
    Task SelectKJLDesign(CustomersDesignKJLDesignDto input);
    /// <summary>
    /// 获取KJL设计方案
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    Task<List<AuditDesignsDto>> GetKJLAuditDesignss(Guid id);

    /// <summary>
    /// 下单
    /// </summary>
    /// <param name="input"></param>
    /// <returns></returns>
    Task DesignCreateSalesOrder(DesignCreateSalesOrderDto input);
    /// <summary>
    /// 获取意向订单
    /// </summary>
    /// <param name="input"></param>
    /// <returns></returns>
    Task<List<CustomersDesignQuoteResultUnfoldDto>> GetDesignQuoteAsync(GetDesignQuoteInput input);
    /// <summary>
    /// 根据意向单查报价单
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    Task<List<CustomersDesignQuoteResultUnfoldDto>> GetIntentOrderQuoteAsync(Guid id);
  }
}
