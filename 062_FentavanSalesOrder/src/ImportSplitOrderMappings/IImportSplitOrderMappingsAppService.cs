/*
 * Declares CRUD for import split-order mappings plus file handling. ImportFileTemplate reads raw
 * bytes into rows of string cells. SplitOrderParsesAsync takes a mapping id and a FileManagement
 * upload stream and returns a string. Column rules are read and saved per mapping id, the same id
 * that split parsing takes.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.FileManagement.Files;

namespace Fentavan.SalesOrder.ImportSplitOrderMappings
{
    public interface IImportSplitOrderMappingsAppService : IApplicationService
    {
        Task<PagedResultDto<ImportSplitOrderMappingDto>> GetListAsync(GetImportSplitOrderMappingsInput input);

        Task<ImportSplitOrderMappingDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<ImportSplitOrderMappingDto> CreateAsync(ImportSplitOrderMappingCreateDto input);

        /// <summary>
        /// Updates the mapping record itself; its column rules are changed separately through
        /// UpdateColumnsMappingRule.
        /// </summary>
        Task<ImportSplitOrderMappingDto> UpdateAsync(Guid id, ImportSplitOrderMappingUpdateDto input);

        /// <summary>
        /// 导入文件模板
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<List<List<string>>> ImportFileTemplate(byte[] fileBytes);

        /// <summary>
        /// 拆单解析
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<string> SplitOrderParsesAsync(Guid id, CreateFileInputWithStream inputWithStream);

        /// <summary>
        /// 获取订单匹配规则
        /// </summary>
        /// <returns></returns>
        Task<List<ImportSplitOrderMappingListDto>> GetMappingRuleLookupAsync();

        /// <summary>
        /// 获取列拆分配置
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<List<ImportSplitOrderColumnsMappingRules>> GetColumnsMappingRules(Guid id);

        /// <summary>
        /// 保存列拆规则
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task UpdateColumnsMappingRule(Guid id, ImportSplitOrderColumnsMappingRuleInput input);
    }
}
