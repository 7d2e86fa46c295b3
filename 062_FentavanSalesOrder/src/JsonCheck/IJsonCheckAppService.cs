/*
 * Declares the JSON check service. Page configuration and conversion rules are offered both as
 * typed objects and as raw strings, with conversion rules selected by a ruleType string and
 * returned as a Newtonsoft JArray. CheckAsync returns a ResponseModel, while CheckBackgroundAsync
 * takes the same request and returns nothing. The remaining members manage result files, rule
 * logs, rules, a folder tree and base data.
 */
using Fentavan.AssemblyDataAnalysis.Models;
using Fentavan.SalesOrder.JsonCheckBaseDatas;
using Fentavan.SalesOrder.JsonCheckRules;
using Fentavan.SalesOrder.JsonCheckRuleTrees;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.JsonCheck
{
    public interface IJsonCheckAppService : IApplicationService
    {
        /// <summary>
        /// Paired with GetConvertPageConfigStr, which returns a string instead of the typed
        /// PageConfig.
        /// </summary>
        Task<PageConfig> GetConvertPageConfig();

        Task<string> GetConvertPageConfigStr();

        Task<JArray> GetConvertRule(string ruleType);

        Task<string> GetConvertRuleStr(string ruleType);

        Task<ResponseModel> CheckAsync(JsonCheckRequestDto param);

        /// <summary>
        /// Stores raw bytes against a Guid; DeleteJsonResultFileAsync takes the same id.
        /// </summary>
        Task SaveJsonResultFileAsync(Guid id, byte[] bytes);

        Task DeleteJsonResultFileAsync(Guid id);

        Task CheckBackgroundAsync(JsonCheckRequestDto param);

        Task SaveModifyJson(Guid salesOrderId, string orderId, string modifyJson);

        Task SaveJsonCheckRuleLog(string salesOrderId, string orderId, string jsonVersion, List<JsonCheckRuleLogDto> ruleLogList);

        Task<PageConfigSetDto> GetPageConfig();

        Task<PageConfigSetDto> SavePageConfig(PageConfigSetDto pageConfigSetDto);

        Task<PagedResultDto<RuleDto>> GetRule(GetJsonCheckRulesInput input);

        Task<RuleDto> SaveRule(RuleDto ruleDto);

        Task<List<RuleDto>> BatchSaveRule(List<RuleDto> ruleDtos, string type);
        Task BatchSave(string type, JArray jArray);
        Task<JsonCheckRuleTreeDto> CreateFolder(JsonCheckRuleTreeCreateDto input);
        Task<bool> UpdateFolder(string type, JsonCheckRuleTreeDto input);
        /// <summary>
        /// Passes the updateSibling flag together with the folder id and reports success as a bool.
        /// </summary>
        Task<bool> DeleteFolder(Guid id, bool updateSibling);
        Task<bool> UpdateRuleExt(string type, JsonCheckRuleDto input);
        Task<PagedResultDto<JsonCheckBaseDataQueryDto>> GetBaseData(GetJsonCheckBaseDatasInput input);
        /// <summary>
        /// baseDataId defaults to null, so callers may query by code alone.
        /// </summary>
        Task<List<JsonCheckBaseDataDetailQueryDto>> GetBaseDataDetail(string baseDataCode, Guid? baseDataId = null);

        Task<JsonCheckBaseDataQueryDto> SaveBaseData(JsonCheckBaseDataQueryDto input);
    }
}
