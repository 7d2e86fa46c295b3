/*
 * Carries the material codes, not Guids, that DeleteBaseMaterielsAsync takes in one call.
 */
using System.Collections.Generic;

namespace Fentavan.Warehouse.BaseMateriel
{
    /// <summary>
    /// 批量删除的具体类型
    /// </summary>
    public class DeleteBaseMaterielsInput
    {
        public List<string> Codes { get; set; }
    }

}
