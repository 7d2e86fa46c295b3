/*
 * Contract for getting a list of shared data dictionary models by code; ABP registers its
 * implementations as transient services.
 */
using Fentavan.Dictionary.DataDictionaries;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;

namespace Fentavan.Dictionary.DataDictionaries
{
    public interface IDataDictionariesSharedService : ITransientDependency
    {
        Task<List<DataDictionarySharedEto>> GetSharedModelByCode(string code);
    }
}
