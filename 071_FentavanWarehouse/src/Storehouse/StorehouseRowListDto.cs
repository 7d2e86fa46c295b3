/*
 * Groups storehouse groups by shelf layer; Shelf is nullable and GroupList starts null until
 * filled.
 */
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.Storehouse
{
    /// <summary>
    /// 按照层进行分组
    /// </summary>
    public class StorehouseRowListDto
    {
        public int? Shelf { get; set; }= null;
        ///<summary>
        ///区
        ///</summary>
        public List<StorehouseGroupListDto> GroupList { get; set; } = null!;
    }
}
