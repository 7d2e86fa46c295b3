/*
 * Declares CRUD for form data keyed by Guid, plus InitFormDataAsync. That member takes no input
 * and returns nothing, so its effect shows only in later reads.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.FormDatas
{
    public interface IFormDataAppService : IApplicationService
    {
        Task<PagedResultDto<FormDataDto>> GetListAsync(GetFormDatasInput input);

        Task<FormDataDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<FormDataDto> CreateAsync(FormDataCreateDto input);

        Task<FormDataDto> UpdateAsync(Guid id, FormDataUpdateDto input);

        /// <summary>
        ///  初始化测试数据
        /// </summary>
        /// <returns></returns>
        Task InitFormDataAsync();
    }
}
