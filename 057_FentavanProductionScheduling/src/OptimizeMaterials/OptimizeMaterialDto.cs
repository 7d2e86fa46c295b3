/*
 * Returns one per-material optimization result, with the Guid Id and audit fields from the ABP
 * AuditedEntityDto base. Its properties match OptimizeMaterialCreateDto name for name, without the
 * validation attributes. WorkOrderId holds only the id.
 * OptimizeMaterialWithNavigationPropertiesDto pairs this DTO with a full WorkOrderDto when the
 * work order details are needed.
 */
using Volo.Abp.Application.Dtos;
using System;
using Fentavan.ProductionScheduling.WorkOrders;

namespace Fentavan.ProductionScheduling.OptimizeMaterials
{
    public class OptimizeMaterialDto : AuditedEntityDto<Guid>
    {
        public string PlanNo { get; set; }

        public string Wono { get; set; }

        public int BatchIndex { get; set; }

        public int MaterialIndex { get; set; }

        public int PartsQty { get; set; }

        public double PartsLength { get; set; }

        public double PartsArea { get; set; }

        public double PartsWorkpiece { get; set; }

        public int BoardQtys { get; set; }

        public double BoardArea { get; set; }

        public double BoardWorkpiece { get; set; }

        public int Cycle { get; set; }

        public int CutPictureQtys { get; set; }

        public double CutTime { get; set; }

        public double CutCost { get; set; }

        public double Scrap { get; set; }

        public string MaterialCode { get; set; }

        public double BoardsQty { get; set; }

        public double BoardsM2 { get; set; }

        public double BoardsArea { get; set; }

        public double BoardsM3 { get; set; }

        public double BoardsWorkpiece { get; set; }

        public int RemainingQty { get; set; }

        public double RemainingM2 { get; set; }

        public double RemainingArea { get; set; }

        public double RemainingM3 { get; set; }

        public double RemainingWorkpiece { get; set; }

        public double Scrap2 { get; set; }

        public double Remaining { get; set; }

        /// <summary>
        /// A double here, while OptimizeLogDto keeps a float BoardsUtilization.
        /// </summary>
        public double BoardsUtilization { get; set; }

        public string OptimizeParameter { get; set; }

        /// <summary>
        /// Null when no work order is linked; the id alone carries no work order details.
        /// </summary>
        public Guid? WorkOrderId { get; set; }

    }
}
