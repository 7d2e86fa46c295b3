/*
 * Holds one record as plain settable properties with no logic. Every value-type property is
 * nullable, so a value that was never set reads as null rather than zero. Like the other optimize
 * models here, it carries Wono, PlanNo, OptimizeParameter and a nullable EngineerWorkOrderId.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerWorkOrder.ViewModels
{
    public class EngineerOptimizeBatchBrowseViewModel
    {
        public Nullable<int> UsedRemainingQty { get; set; }

        public Nullable<int> UsedBoardQty { get; set; }

        public Nullable<double> TotalHours { get; set; }

        public Nullable<System.Guid> TenantId { get; set; }

        public string SplitNumber { get; set; }

        public Nullable<double> Scrap2 { get; set; }

        public Nullable<double> Scrap { get; set; }

        public Nullable<int> RemainingQty { get; set; }

        public Nullable<double> Remaining { get; set; }

        public Nullable<double> ProductedPartm2 { get; set; }

        public string PlanNo { get; set; }

        public Nullable<int> PictureQtys { get; set; }

        public Nullable<int> PartQtys { get; set; }

        public string OptimizeParameter { get; set; }

        public Nullable<int> Cycle { get; set; }

        public string CutFile { get; set; }

        public Nullable<double> Cost2 { get; set; }

        public Nullable<double> Cost { get; set; }

        public Nullable<double> BoardsUtilization { get; set; }

        public Nullable<int> BoardQtys { get; set; }

        public Nullable<double> Boardm2 { get; set; }

        /// <summary>
        /// BatchIndex is a nullable short, so it holds only -32768 to 32767. The board and material
        /// models declare the same-named property as int, and the part model as a nullable double.
        /// </summary>
        public Nullable<short> BatchIndex { get; set; }

        public string Batch { get; set; }

        public string Wono { get; set; }

        public Nullable<Guid> EngineerWorkOrderId { get; set; }
    }
}
