/*
 * Declares the service contract for report output records and their child records: paged list,
 * lookup by Guid, create, update and delete for parents, and create, update, delete and list for
 * children, plus a file-producing call and a byte-fetching call.
 */
using Fentavan.Report.ReportOutput.Dto;
using Fentavan.Report.StimulsoftReports.Dto;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;


namespace Fentavan.Report.ReportOutput
{
    public interface IReportOutputAppService
        : IApplicationService
    {
        Task<PagedResultDto<ReportOutputDto>> GetListAsync(GetReportOutputFileInput input);

        Task<ReportOutputDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);
        /// <summary>
        /// 删除子数据
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        Task DeleteChildAsync(Guid id);

        Task<ReportOutputDto> CreateAsync(CreateOrUpdateReportOutputInput input);

        /// <summary>
        /// Reuses the create input type; the record to change is picked by the separate id.
        /// </summary>
        Task<ReportOutputDto> UpdateAsync(Guid id, CreateOrUpdateReportOutputInput input);

        /// <summary>
        /// Updates several children of the parent with this id in one call.
        /// </summary>
        Task UpdateChildsAsync(Guid id ,List<UpdateReportOutputChildInput> input);
        /// <summary>
        /// 添加子数据
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task CreateChildAsync(CreateReportOutputChildInput input);

        /// <summary>
        /// 修改子数据
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task UpdateChildAsync(Guid id,UpdateReportOutputChildInput input);

        /// <summary>
        /// 获取子数据
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        Task<List<ReportOutputChildDto>> GetChildsAsync(Guid id);

        /// <summary>
        /// Keyed by two strings, not a Guid.
        /// </summary>
        Task<FileDto> OutputFileAsync(string code, string unique);


        Task<byte[]> GetFileStreamAsync(string fileToken);
    }
}
