/*
 * Holds one record as plain settable properties with no logic. Its numeric properties are
 * nullable, while IsCancel is a plain bool that starts as false.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerWorkOrder.ViewModels
{
    public class EngineerOptimizePartsSawPictureViewModel
    {
        public Nullable<double> Width { get; set; }

        public string UPI { get; set; }

        public Nullable<int> TotalQty { get; set; }

        public Nullable<int> ScannedQty { get; set; }

        public string SawFileName { get; set; }

        public Nullable<int> Qty { get; set; }

        public string PlanNo { get; set; }

        public string Wono { get; set; }

        public string PictureNumber { get; set; }

        public string PartName { get; set; }

        public string PartDescription { get; set; }

        public string OptimizeParameter { get; set; }

        /// <summary>
        /// MaterialIndex and BatchIndex are nullable shorts limited to -32768..32767, so assigning
        /// an int index from the board or material models needs an explicit cast.
        /// </summary>
        public Nullable<short> MaterialIndex { get; set; }

        public Nullable<double> Length { get; set; }

        public string EdgeBanding { get; set; }

        public Nullable<short> BatchIndex { get; set; }

        public string PictureDescription { get; set; }
        public Nullable<System.Guid> EngineerWorkOrderId { get; set; }

        public bool IsCancel { get; set; }
    }
}
