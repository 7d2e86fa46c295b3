/*
 * Contract for loading an import rule mapping module by id and mapping type; ABP registers
 * implementations as transient services.
 */
using Fentavan.BasicSetup.ImportRuleMappings;
using System;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;

namespace Fentavan.Intergration.Domain.Shared.BasicSetups.ImportRuleMappings
{
    public interface IImportRuleMappingFinder : ITransientDependency
    {
        Task<ImportRuleMappingModule> GetRuleMappingsFinderByIdAsync(Guid id, ImportRuleMappingType importRuleMappingType);
    }
}
