/*
 * Factory lookups: by code string, by Guid, all factories as a list, and factory user names as
 * strings; every call is asynchronous.
 */
using Fentavan.SplitOrder.Factorys.Eto;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Fentavan.SplitOrder.Factorys
{
    public interface IFactoryFinder
    {
        Task<FactoryFinderEto> GetFactoryAsync(string fCode);

        Task<FactoryFinderEto> GetFactoryForIDAsync(Guid Id);

        Task<List<FactoryFinderEto>> GetFactoryFinderEtos();

        /// <summary>
        /// 获取用户名称 
        /// </summary>
        /// <returns></returns>
        Task<List<string>> GetFactoryUsersByUserFinderEtos();
    }
}
