/*
 * Declares the application-service contract for installation orders. Besides the standard paged
 * list, read, create, update and delete, it has overloads paged by raw maxResultCount and
 * skipCount ints with a filter string. It also covers signing and acceptance calls carrying JSON
 * strings, batch creation from exception details or batch DTOs, assignment-user queries and
 * assignment-history updates.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fentavan.Shipment.InstallationOrderExceptionDetails;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Shipment.InstallationOrders
{
    public interface IInstallationOrdersAppService : IApplicationService
    {
        Task<PagedResultDto<InstallationOrderDto>> GetListAsync(GetInstallationOrdersInput input);

        Task<InstallationOrderDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<InstallationOrderDto> CreateAsync(InstallationOrderCreateDto input);

        Task<InstallationOrderDto> UpdateAsync(Guid id, InstallationOrderUpdateDto input);

        /// <summary>
        /// This GetListAsync overload takes raw paging ints and a filter, and returns
        /// InstallationOrdersInfoDto instead of a paged result.
        /// </summary>
        Task<InstallationOrdersInfoDto> GetListAsync(int maxResultCount, int skipCount, string filterText);

        Task<PagedResultDto<InstallationOrderDto>> GetCompletedListAsync(int maxResultCount, int skipCount, string filterText);

        /// <summary>
        /// Signature and extra images travel as JSON strings; isException and remark are supplied
        /// together with them.
        /// </summary>
        Task<InstallationOrderDto> Sign(Guid id, string signatureJson, string otherImgJson, bool isException, string remark);

        /// <summary>
        /// Mirrors Sign for the acceptance step, with isUnaccepted in place of isException.
        /// </summary>
        Task<InstallationOrderDto> AcceptedSign(Guid id, string acceptedSignatureJson, string acceptedImgJson,bool isUnaccepted, string remark);

        /// <summary>
        /// Takes user strings and returns object, so the result shape is not fixed here.
        /// </summary>
        Task<object> GetUsersInfoAsync(List<string> users);

        Task<List<InstallationOrderDto>> GetInstallationOrderNoInfo(string installationOrderNo, bool isCompleted);

        Task CreateManyAsync(List<InstallationOrderCreateDto> details);

        /// <summary>
        /// Builds installation orders from exception-detail create DTOs and reports an
        /// AppCreateInstallationOrderResult.
        /// </summary>
        Task<AppCreateInstallationOrderResult> CreateInstallationOrderAsync(List<InstallationOrderExceptionDetailCreateDto> exceptionDetails);

        /// <summary>
        /// Returns nothing, unlike CreateInstallationOrderAsync, and takes a single batch DTO.
        /// </summary>
        Task CreatedInstallationOrderAsync(InstallationOrderBatchCreateDto installationOrderBatchCreateDto);

        Task<List<InstallationAssignmentUserDto>> GetInstallationAssignmentUserListAysnc();

        /// <summary>
        /// Batch update of assignment history through one InstallationOrderBatchUpdateDto.
        /// </summary>
        Task UpdateInstallationOrderAssignmentHistoryAsync(InstallationOrderBatchUpdateDto installationOrderBatchUpdateDto);

        Task<PagedResultDto<InstallationOrderDto>> GetInstallationExceptionListAsync(GetInstallationOrdersInput input);

        Task<PagedResultDto<InstallationOrderDto>> GetInstallationAcceptedListAsync(int maxResultCount, int skipCount, string filterText);

        /// <summary>
        /// Takes the same JSON and remark inputs as AcceptedSign, without the isUnaccepted flag.
        /// </summary>
        Task<InstallationOrderDto> InstallationFinallyInstallAcceptCompleteAsync(Guid id, string acceptedSignatureJson, string acceptedImgJson, string remark);

        /// <summary>
        /// Unlike GetInstallationOrderNoInfo, takes no isCompleted flag.
        /// </summary>
        Task<List<InstallationOrderDto>> GetInstallationOrderNoAcceptedInfo(string installationOrderNo);

    }
}
