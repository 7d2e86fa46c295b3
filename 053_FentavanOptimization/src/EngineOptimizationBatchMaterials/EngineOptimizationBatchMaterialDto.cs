/*
 * Output shape of a batch material, carrying the Id from EntityDto<Guid> and no audit fields,
 * unlike the fill setting and CSV information DTOs. Its fields match the create and update DTOs
 * one for one, without their validation attributes.
 */
using System;
using Volo.Abp.Application.Dtos;
using Fentavan.Optimization.Boards;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.EngineOptimizationBatchMaterials
{
    public class EngineOptimizationBatchMaterialDto : EntityDto<Guid>
    {
        public string MatCode { get; set; }

        public string PlanNo { get; set; }

        public int Quantity { get; set; }

        public string MatName { get; set; }

        public decimal BoardsLength { get; set; }

        public decimal BoardsWidth { get; set; }

        public decimal BoardsThikness { get; set; }

        public decimal BoardsCost { get; set; }

        public BoardsLimitType BoardsLimit { get; set; }

        public BoardsGrainType BoardsGrain { get; set; }

        public int MaterialsBookHeight { get; set; }

        public BoardsType BoardsType { get; set; }

        public string MaterialsParametersName { get; set; }

        /// <summary>
        /// Double, matching the input DTOs, while the board sizes and cost stay decimal.
        /// </summary>
        public double BoardsPriority { get; set; }

        public int BoardsAllocationQuantity { get; set; }

        public string MatInformation { get; set; }

    }
}
