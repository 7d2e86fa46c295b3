/*
 * Declares the application-service contract for abnormal part details. It covers single and batch
 * create, update and delete, paged queries, a lookup of abnormal parts, rejection by abnormal part
 * id, and generation from a list of detail DTOs. Reads return either plain detail DTOs or details
 * paired with their parent abnormal part.
 */
using Fentavan.ProductionScheduling.AbnormalParts;
using Fentavan.Utility.Dto.Shared;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.AbnormalPartDetails
{
    public interface IAbnormalPartDetailsAppService : IApplicationService
    {
        /// <summary>
        /// Returns details paired with their abnormal part. GetListAbnormalPartDetailAsync takes
        /// the same input but returns plain detail DTOs.
        /// </summary>
        Task<PagedResultDto<AbnormalPartDetailWithNavigationPropertiesDto>> GetListAsync(GetAbnormalPartDetailsInput input);

        Task<AbnormalPartDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<AbnormalPartDetailDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetAbnormalPartLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<AbnormalPartDetailDto> CreateAsync(AbnormalPartDetailCreateDto input);

        /// <summary>
        /// 创建补片信息
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<AbnormalPartDetailDto> APPCreateSupplementaryOrderAsync(CreateSupplementaryOrderDto input);

        Task<AbnormalPartDetailDto> UpdateAsync(Guid id, AbnormalPartDetailUpdateDto input);

        Task BatchUpdateAbnormalPartDetailAsync(BatchUpdateAbnormalPartDetailDto input);

        Task BatchCreateAbnormalPartDetailAsync(BatchCreateAbnormalPartDetailDto input);

        Task RejectAbnormalPartAsync(Guid AbnormalPartId);

        Task<PagedResultDto<AbnormalPartDetailDto>> GetListAbnormalPartDetailAsync(GetAbnormalPartDetailsInput input);

        /// <summary>
        /// Takes and returns a list of detail DTOs. factoryId may be null, and customizePlanNo is
        /// null when not passed.
        /// </summary>
        Task<System.Collections.Generic.List<AbnormalPartDetailDto>> DealGenerateAbnormalPartsAsync(System.Collections.Generic.List<AbnormalPartDetailDto> listDto, Guid? factoryId, string customizePlanNo = null);
        Task BatchDeleteAbnormalPartDetailAsync(BatchDeleteAbnormalPartDetailDto input);
    }
}
