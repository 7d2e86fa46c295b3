/*
 * Returns a stored material result row with the same figures as the create and update inputs. The
 * Id and audit fields, CreationTime among them, come from AuditedEntityDto<Guid>. MaterialGrain
 * and MaterialThickness have no counterpart in either input.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.CSVOptimizeMaterials
{
    public class CSVOptimizeMaterialDto : AuditedEntityDto<Guid>
    {
        /// <summary>
        /// This output type carries no attributes. The StringLength limits of the input types apply
        /// only when those inputs are validated.
        /// </summary>
        public int BatchIndex { get; set; }
        public double BoardArea { get; set; }
        public int BoardQtys { get; set; }
        public double BoardsArea { get; set; }
        public double BoardsM2 { get; set; }
        public double BoardsM3 { get; set; }
        public double BoardsQty { get; set; }
        public double BoardsUtilization { get; set; }
        public double BoardsWorkpiece { get; set; }
        public double BoardWorkpiece { get; set; }
        public double CutCost { get; set; }
        public int CutPictureQtys { get; set; }
        public double CutTime { get; set; }
        public int Cycle { get; set; }
        public string MaterialCode { get; set; }
        public int MaterialIndex { get; set; }
        public string OptimizeParameter { get; set; }
        public double PartsArea { get; set; }
        public double PartsLength { get; set; }
        public int PartsQty { get; set; }
        public double PartsWorkpiece { get; set; }
        public string PlanNo { get; set; }
        public double Remaining { get; set; }
        public double RemainingArea { get; set; }
        public double RemainingM2 { get; set; }
        public double RemainingM3 { get; set; }
        public int RemainingQty { get; set; }
        public double RemainingWorkpiece { get; set; }
        public double Scrap { get; set; }
        public double Scrap2 { get; set; }
        /// <summary>
        /// The material's grain and thickness, which the offcut import matches stock boards by.
        /// </summary>
        public Fentavan.Optimization.Materials.MaterialsGrainType MaterialGrain { get; set; }
        /// <summary>
        /// Thickness is a decimal, unlike the double measurements above, so comparing it with those
        /// values needs an explicit conversion in C#.
        /// </summary>
        public decimal MaterialThickness { get; set; }
    }
}
