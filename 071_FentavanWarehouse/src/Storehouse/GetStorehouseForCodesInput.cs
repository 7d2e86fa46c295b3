/*
 * Carries a list of storehouse codes so many storehouses can be looked up at once.
 */
using Volo.Abp.Application.Dtos;
using System.Collections.Generic;

namespace Fentavan.Warehouse.Storehouse
{
    public class GetStorehouseForCodesInput
    {
        /// <summary>
        /// 货位编码
        /// </summary>
        public List<string> Codes { get; set; }
        

      
    }
}
