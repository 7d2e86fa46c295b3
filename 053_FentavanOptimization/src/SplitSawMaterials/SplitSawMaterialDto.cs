/*
 * Read model for one split-saw material row, with Id from EntityDto<Guid>. It has the same members
 * as the create and update DTOs, without their length limits.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.Optimization.SplitSawMaterials
{
    public class SplitSawMaterialDto : EntityDto<Guid>
    {
        public string MaterialPictures { get; set; }

        /// <summary>
        /// The five measurements are float, as in the create DTO, while the list query filters them
        /// by float? ranges.
        /// </summary>
        public float BoardsLength { get; set; }

        public float BoardsWidth { get; set; }

        public float BoardsQuantity { get; set; }

        public float MaterialSecond { get; set; }

        public float MaterialHeight { get; set; }

        public string SawCode { get; set; }

        public string PlanNo { get; set; }

        public string FileName { get; set; }

        public int Priority { get; set; }

        public int Sequence { get; set; }

        public string BoardsMaterialCode { get; set; }

        public string Information { get; set; }
    }
}
