/*
 * Returns one material with its Guid Id from the inherited EntityDto. The fields mirror the create
 * input, without Bestellung, OrderId or Comment.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.Materials
{
    public class MaterialDto : EntityDto<Guid>
    {
        public string MaterialsCode { get; set; }

        public string MaterialsDescription { get; set; }

        public decimal MaterialsThickness { get; set; }

        public MaterialsGrainType MaterialsGrain { get; set; }

        public int MaterialsBookHeight { get; set; }

        public string MaterialsParametersName { get; set; }

        public string MaterialsPictureFileName { get; set; }

        public int MaterialsType { get; set; }

        public double MaterialsDensity { get; set; }
        /// <summary>
        /// This is nullable, so a material without an efficiency value comes back as null rather
        /// than 0.
        /// </summary>
        public decimal? MaterialEfficiency { get; set; }
    }
}
