/*
 * Groups three lists: material occupancy rows, order requirement create records and material
 * requisition orders. The last two types are named through namespace paths relative to this one.
 * None of the lists is initialized, so each stays null until set.
 */
using System.Collections.Generic;

namespace Fentavan.Intergration.Domain.Shared.Warehouses.MaterialOccupancy.Etos
{
    public class PreOccupancyCalculationEto
    {
        /// <summary>
        /// 包装配件活动
        /// </summary>
        public List<MaterialOccupancyEto> MaterialOccupancyEtos { get; set; }
        /// <summary>
        /// 订单物料
        /// </summary>
        public List<OrderRequirements.Etos.OrderRequirementsCreateEto> orderRequirementsCreateEtos { get; set; }
        /// <summary>
        /// 订单化拆分领料计算接口领料单
        /// </summary>
        public List<MaterialRequisitionOrder.Etos.MaterialRequisitionOrderEto> materialRequisitionOrderEtos { get; set; }
    }
}
