/*
 * Read model for a load material record. It mirrors the create and update inputs field for field
 * and adds the Guid Id from EntityDto.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.Optimization.LoadMaterialDatas
{
    public class LoadMaterialDataDto : EntityDto<Guid>
    {

        public string StackId { get; set; }

        public string Reference { get; set; }

        public int Position { get; set; }

        public string Material { get; set; }

        public decimal Length { get; set; }

        public decimal Width { get; set; }

        public decimal Thickness { get; set; }

        public int PartType { get; set; }

        public int Orientation { get; set; }

        public string OptimizationRun { get; set; }

        public string OptimizationPlan { get; set; }

        /// <summary>
        /// Kept as text, not a number, matching the inputs.
        /// </summary>
        public string BoardQuantity { get; set; }

        public int TransferState { get; set; }

        public DateTime CreationDate { get; set; }

        public DateTime ModificationDate { get; set; }

    }
}
