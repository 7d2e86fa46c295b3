/*
 * Defines the application service for setting multilingual entries: Guid-keyed CRUD and paging, a
 * save and an import that return nothing, deletion by setting id, and a list query that takes a
 * language code and a table name.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.StandardOrder.SettingMultilinguals
{
    public interface ISettingMultilingualsAppService : IApplicationService
    {
        Task<PagedResultDto<SettingMultilingualDto>> GetListAsync(GetSettingMultilingualsInput input);

        Task<SettingMultilingualDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        /// <summary>
        /// Deletes by a settingId rather than by an entry id; DeleteSettingMultilingualsAsync also
        /// takes a single settingId Guid.
        /// </summary>
        Task DeleteBySettingIdAsync(Guid settingId);

        Task<SettingMultilingualDto> CreateAsync(SettingMultilingualCreateDto input);

        /// <summary>
        /// SaveAsync reuses SettingMultilingualUpdateDto but, unlike this method, takes no separate
        /// id and returns no DTO.
        /// </summary>
        Task<SettingMultilingualDto> UpdateAsync(Guid id, SettingMultilingualUpdateDto input);

        /// <summary>
        /// 保存多语言中的值
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task SaveAsync(SettingMultilingualUpdateDto input);

        /// <summary>
        /// 通过制令单覆盖原有多语言
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task ImportAsync(SettingMultilingualImportDto input);

        /// <summary>
        /// 删除指定的多语言列表
        /// </summary>
        /// <param name="settingId"></param>
        /// <returns></returns>
        Task DeleteSettingMultilingualsAsync(Guid settingId);
        /// <summary>
        /// 获取指定语言的翻译值，还有中文的原始值
        /// </summary>
        /// <param name="languageCode"></param>
        /// <returns></returns>
        Task<List<SettingMultilingualDto>> GetSettingMultilingualsBySettingIdAsync(string languageCode,string tableName);
    }
}
