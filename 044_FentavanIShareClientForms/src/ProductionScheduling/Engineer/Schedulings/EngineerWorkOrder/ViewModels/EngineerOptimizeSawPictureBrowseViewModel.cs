/*
 * Holds one record, including an image as a byte array, as plain settable properties. Id is a
 * non-nullable Guid, so a new instance holds Guid.Empty until one is assigned.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerWorkOrder.ViewModels
{
    public class EngineerOptimizeSawPictureBrowseViewModel
    {
        public Guid Id { get; set; }

        public Nullable<double> Width { get; set; }

        public Nullable<double> TotalHours { get; set; }

        public Nullable<int> Slanting { get; set; }

        public Nullable<double> Scrap { get; set; }

        /// <summary>
        /// SawPhoto has no initializer, so it is null until set, and code that reads it must handle
        /// a missing image.
        /// </summary>
        public byte[] SawPhoto { get; set; }

        public string SawInformation { get; set; }

        public string PlanNo { get; set; }

        public int Pictures { get; set; }

        public string OptimizeParameter { get; set; }

        public Nullable<int> OpenWorkPiece { get; set; }

        /// <summary>
        /// MaterialIndex and BatchIndex are non-nullable shorts here, so unset they read as 0. This
        /// differs from the nullable shorts in EngineerOptimizePartsSawPictureViewModel.
        /// </summary>
        public short MaterialIndex { get; set; }

        public string MaterialCode { get; set; }

        public Nullable<double> Length { get; set; }

        public Nullable<double> Hours { get; set; }

        public Nullable<int> DieCutting { get; set; }

        public Nullable<double> CycleMiniute { get; set; }

        public Nullable<int> Cycle { get; set; }

        public Nullable<double> CncHours { get; set; }

        public Nullable<double> BoardsUtilization { get; set; }

        public Nullable<int> BoardsQty { get; set; }

        public short BatchIndex { get; set; }

        public string Wono { get; set; }

        public Nullable<Guid> EngineerWorkOrderId { get; set; }

        public virtual bool IsCancel { get; set; }

        public string Remark { get; set; }
    }
}
