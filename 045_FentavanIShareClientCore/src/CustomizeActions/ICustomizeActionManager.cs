/*
 * Contract for getting all defined custom actions, either as definition objects or as flat DTOs
 * carrying parent names.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;

namespace Fentavan.IShare.Client.Core.CustomizeActions
{
    public interface ICustomizeActionManager: ITransientDependency
    {
        Task<List<CustomizeActionDefinition>> GetAllCustomizeActionToList();
        Task<List<CustomizeActionDefinitionDto>> GetAllCustomizeActionDtoToListAsync();
    }
}
