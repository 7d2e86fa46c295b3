/*
 * Declares the application-service contract for project order jobs. Besides CRUD and paged and
 * unpaged lists, it covers locking and unlocking, closing, audit, proofing order code creation,
 * business events, Excel import events, deletion by order id and automatic packaging. Several
 * members key on string order ids while CRUD uses Guid ids, so both kinds of key appear.
 */
using Fentavan.EngineeringOrder.ProofingOrderItemDetailExtends;
using Fentavan.Utility.Dto.Shared;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.EngineeringOrder.ProjectOrderJobs
{
    public interface IProjectOrderJobsAppService : IApplicationService
    {
        Task<PagedResultDto<ProjectOrderJobDto>> GetListAsync(GetProjectOrderJobsInput input);
        Task<List<ProjectOrderJobDto>> GetProjectOrderJobListAsync(GetProjectOrderJobsInput input);
        /// <summary>
        /// Takes a list of strings named orderIds and returns the matching jobs as an unpaged list.
        /// </summary>
        Task<List<ProjectOrderJobDto>> GetProjectOrderJobListByJobNameAsync(List<string> orderIds);
        Task<ProjectOrderJobDto> GetAsync(Guid id);
        Task DeleteAsync(Guid id);
        Task<ProjectOrderJobDto> CreateAsync(ProjectOrderJobCreateDto input);
        Task<ProjectOrderJobDto> UpdateAsync(Guid id, ProjectOrderJobUpdateDto input);
        /// <summary>
        /// Lock returns a string and unlock returns a bare Task; both take the job id together with
        /// a full update DTO.
        /// </summary>
        Task<string> ProjectOrderJobLockAsync(Guid id, ProjectOrderJobUpdateDto input);
        Task ProjectOrderJobUnLockAsync(Guid id, ProjectOrderJobUpdateDto input);
        Task<string> CreateProofingOrderCodeAsync(ProjectOrderJobDto input);
        Task ProjectOrderJobClosedAsync(ProjectOrderJobDto input);
        Task<ProjectOrderJobDto> CreateProjectOrderJobsAsync(ProjectOrderJobsCreateDto input);

        Task ExecuteBusinessEventAsync(ProjectOrderJobDto projectOrderJob, string type);
        Task DeleteOrderInfoAsync(string orderId);
        Task<string> ProductOrderAuditAsync(ProjectOrderJobDto input);
        Task ExecuteBusinessImportExcelOrderEventAsync(string orderId);
        Task UpdateProjectOrderJobAsync(ProjectOrderJobDto input);
        /// <summary>
        /// Takes an existing and a new order id as strings plus an integer count, and returns no
        /// result.
        /// </summary>
        Task CreateAutoPackage(string orderId, string newOrderId, int orderCnt);
    }
}
