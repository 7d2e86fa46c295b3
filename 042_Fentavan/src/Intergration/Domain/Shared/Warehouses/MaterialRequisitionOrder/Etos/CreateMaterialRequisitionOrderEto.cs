using System.Collections.Generic;

namespace Fentavan.Intergration.Domain.Shared.Warehouses.MaterialRequisitionOrder.Etos
{
    /// <summary>
    /// Carries either ready-built requisition orders or bare order ids for the receiver to compute
    /// from. Both lists can be set, or left null, independently.
    /// </summary>
    public class CreateMaterialRequisitionOrderEto
    {
        /// <summary>
        /// 订单化拆分领料需求计算接口
        /// 缺辅料的不要 复合物料 背板，后背不要
        /// </summary>
        public List<MaterialRequisitionOrderEto> materialRequisitionOrderEtos { get; set; }
        /// <summary>
        /// 订单 拆分领料需求计算接口
        /// </summary>
        public List<string> OrderIds { get; set; }
    }
}
