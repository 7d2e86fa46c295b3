/*
 * Declares create, read, update and delete for PrintVKSLog records, plus an unpaged list query.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.PrintVKSLogs
{
    public interface IPrintVKSLogsAppService : IApplicationService
    {
        Task<PagedResultDto<PrintVKSLogDto>> GetListAsync(GetPrintVKSLogsInput input);

        Task<PrintVKSLogDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<PrintVKSLogDto> CreateAsync(PrintVKSLogCreateDto input);

        Task<PrintVKSLogDto> UpdateAsync(Guid id, PrintVKSLogUpdateDto input);
        /// <summary>
        /// Takes the same GetPrintVKSLogsInput as GetListAsync but returns a plain List without a
        /// total count.
        /// </summary>
        Task<List<PrintVKSLogDto>> GetPrintVKSLogsAsync(GetPrintVKSLogsInput getPrintVKSLogsInput);
    }
}
