/*
 * Carries a list of StorehouseDto records so several storehouses can be created in one request.
 */
using Fentavan.Warehouse.Storehouse;
using System.Collections.Generic;

namespace Fentavan.Warehouse.Storehouse
{
    public class CreateStorehousesInput
    {
        /// <summary>
        /// 仓位信息
        /// </summary>
        public List<StorehouseDto> storehouseDtos { get; set; }
    }
}
