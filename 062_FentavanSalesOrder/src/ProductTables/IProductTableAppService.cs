using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fentavan.SalesOrder.ProductTables.Dtos;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.ProductTables
{
    /// <summary>
    /// Product tables tied to an order result package: read, save, edit and mark done.
    /// </summary>
    public interface IProductTableAppService : IApplicationService
    {
        /// <summary>
        /// 通过结果包id获取数据
        /// </summary>
        /// <param name="orderResultId"></param>
        /// <returns></returns>
        Task<List<ProductTableDto>> GetProductTableByOrderResultIdAsync(Guid orderResultId);

        /// <summary>
        /// 获取表格数据
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        Task<ProductTableValueDto> GetValueAsync(Guid id, ProductTableRequestDto input);

        /// <summary>
        /// 设列拆班为手动切割
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<PagedResultDto<ProductTableValueDto>> SaveValueAsync(Guid id, ProductTableSaveInput input);

        /// <summary>
        /// 标记页签为已操作
        /// </summary>
        /// <returns></returns>
        Task<int> MarkAsProcessed();

        /// <summary>
        /// 保存编辑页签
        /// </summary>
        /// <param name="id"></param>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<List<ProductTableValueDto>> SaveEditValue(Guid id, SaveEditValue input);

        /// <summary>
        /// 灵动任务 保存板件数值修改
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task SaveModifyValue(ProductTableModifyDto input);
    }
}
