/*
 * Declares the service contract for abnormal part detail records. Its lookup pages through
 * abnormal parts keyed by nullable Guid. Beyond standard listing, reads, create, update and
 * delete, it adds batch create and batch update, each taking a single wrapper DTO, and a rejection
 * keyed by the abnormal part's id. It also has a second paged listing of plain DTOs, and a
 * generation method that takes a list of DTOs, a nullable factory id and a plan number defaulting
 * to null.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.EngineeringOrder.EngineerOrderAbnormalPartDetails
{
    public interface IEngineerOrderAbnormalPartDetailsAppService :
        IApplicationService
    {
        /// <summary>
        /// Shares its input type with the later abnormal part detail listing, but only this one
        /// returns items with navigation properties.
        /// </summary>
        Task<PagedResultDto<EngineerOrderAbnormalPartDetailWithNavigationPropertiesDto>> GetListAsync(GetEngineerOrderAbnormalPartDetailsInput input);

        Task<EngineerOrderAbnormalPartDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<EngineerOrderAbnormalPartDetailDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetEngineerOrderAbnormalPartLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<EngineerOrderAbnormalPartDetailDto> CreateAsync(EngineerOrderAbnormalPartDetailCreateDto input);

        Task<EngineerOrderAbnormalPartDetailDto> UpdateAsync(Guid id, EngineerOrderAbnormalPartDetailUpdateDto input);
        /// <summary>
        /// 签署批量补单
        /// </summary>
        Task<EngineerOrderAbnormalPartDetailDto> APPCreateSupplementaryOrderAsync(CreateESupplementaryOrderDto input);
        /// <summary>
        /// 批量更新异常明细
        /// </summary>
        Task BatchUpdateAbnormalPartDetailAsync(BatchUpdateEAbnormalPartDetailDto input);
        /// <summary>
        /// 批量创建异常明细
        /// </summary>
        Task BatchCreateAbnormalPartDetailAsync(BatchCreateEAbnormalPartDetailDto input);
        /// <summary>
        /// 拒绝补单
        /// </summary>
        Task RejectAbnormalPartAsync(Guid AbnormalPartId);
        /// <summary>
        /// 获取异常品明细列表
        /// </summary>
        Task<PagedResultDto<EngineerOrderAbnormalPartDetailDto>> GetListAbnormalPartDetailAsync(GetEngineerOrderAbnormalPartDetailsInput input);
        /// <summary>
        /// 前台异常品补单中生成补单异常明细
        /// </summary>
        Task<List<EngineerOrderAbnormalPartDetailDto>> DealGenerateAbnormalPartsAsync(List<EngineerOrderAbnormalPartDetailDto> listDto, Guid? factoryId, string customizePlanNo = null);
    }
}
