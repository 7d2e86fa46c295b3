/*
 * Holds one record of part values as plain settable properties with no logic. All its numeric
 * properties are nullable, so an unset value reads as null.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerWorkOrder.ViewModels
{
    public class EngineerOptimizePartViewModel
    {
        public Nullable<double> Width { get; set; }

        public Nullable<int> TotalQty { get; set; }

        public Nullable<int> TotalProductionQtys { get; set; }

        public Nullable<double> TotalPartMaterialCost { get; set; }

        public Nullable<double> TotalArea { get; set; }

        public Nullable<int> StorageQtys { get; set; }

        public Nullable<int> Qty { get; set; }

        /// <summary>
        /// ProductionQtys and LabelQtys are strings, unlike the nullable int quantity properties,
        /// so they need parsing before any arithmetic.
        /// </summary>
        public string ProductionQtys { get; set; }

        public string PlanNo { get; set; }

        public string Wono { get; set; }

        public Nullable<double> PartMaterialCost { get; set; }

        public Nullable<double> PartArea { get; set; }

        public string OptimizeParameter { get; set; }

        public string Matgrid { get; set; }

        /// <summary>
        /// MaterialIndex and BatchIndex are nullable doubles here, while the board and material
        /// models declare them as int.
        /// </summary>
        public Nullable<double> MaterialIndex { get; set; }

        public Nullable<double> Length { get; set; }

        public string LabelQtys { get; set; }

        public string ExtraProperties { get; set; }

        public string EdgeBanding { get; set; }

        public Nullable<double> BatchIndex { get; set; }

        public string PartDescription { get; set; }

        public Nullable<Guid> EngineerWorkOrderId { get; set; }
    }
}
