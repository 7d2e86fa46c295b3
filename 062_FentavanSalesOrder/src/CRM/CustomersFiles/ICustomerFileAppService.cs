using Fentavan.SalesOrder.CRM.CustomersFiles.Dtos;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Content;
using Volo.Abp.DependencyInjection;

namespace Fentavan.SalesOrder.CRM.CustomersFiles

{
  /// <summary>
  /// 操作设计图纸使用  表 散客文件管理 SC_CRM_SalesOrderFile  
  /// </summary>
  public interface ICustomerFileAppService : ITransientDependency
  {
    /// <summary>
    /// Derives from ITransientDependency instead of IApplicationService, so ABP registers it as a
    /// transient service rather than as an application service. The upload takes a stream-carrying
    /// input.
    /// </summary>
    Task<List<CustomerFileDto>> GetListAsync(GetCustomerFileInput input);
    Task UploadFileAsync(CustomerCreateFileInputWithStream input);
    /// <summary>
    /// 批量上传文件
    /// </summary>
    /// <param name="inputs"></param>
    /// <returns></returns>
    Task BatchUploadFile(List<CustomerCreateFileInputWithStream> inputs);
    /// <summary>
    /// 删除文件
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    Task DeleteAsync(Guid id);
    /// <summary>
    /// 下载对应文件
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    Task<IRemoteStreamContent> DownloadAsync(Guid id);
  }
}
