/*
 * Declares the check tree contract: standard Guid-keyed CRUD plus folder operations and a rule
 * update. The rule update takes an IXCheckDto, which is why the IXChecks namespace is imported.
 */
using Fentavan.SplitOrder.IXChecks;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.IXCheckTrees
{
    public interface IIXCheckTreesAppService : IApplicationService
    {
        Task<PagedResultDto<IXCheckTreeDto>> GetListAsync(GetIXCheckTreesInput input);

        Task<IXCheckTreeDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<IXCheckTreeDto> CreateAsync(IXCheckTreeCreateDto input);

        Task<IXCheckTreeDto> UpdateAsync(Guid id, IXCheckTreeUpdateDto input);
        /// <summary>
        /// Takes the same IXCheckTreeCreateDto as CreateAsync but is a separate entry point for
        /// folders.
        /// </summary>
        Task<IXCheckTreeDto> CreateFolder(IXCheckTreeCreateDto input);
        /// <summary>
        /// Folder update and delete report a bool instead of returning a DTO; the string type
        /// argument is passed through to the implementation.
        /// </summary>
        Task<bool> UpdateFolder(string type, IXCheckTreeDto input);
        /// <summary>
        /// Besides the id, the caller supplies an updateSibling flag that the implementation
        /// receives unchanged.
        /// </summary>
        Task<bool> DeleteFolder(Guid id,bool updateSibling);

        /// <summary>
        /// 更新规则扩展
        /// </summary>
        Task<bool> UpdateRuleExt(string type, IXCheckDto input);
    }
}
