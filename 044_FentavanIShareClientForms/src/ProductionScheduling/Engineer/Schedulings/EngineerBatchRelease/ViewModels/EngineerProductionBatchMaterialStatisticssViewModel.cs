/*
 * Plain data holder: one material statistics row with settable properties, no logic or validation.
 */
using Fentavan.EngineeringOrder.EngineerProductionSolutionMaterialStatisticsses;
using System;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerBatchRelease.ViewModels
{
    public class EngineerProductionBatchMaterialStatisticssViewModel
    {
        public string MateriaCode { get; set; }
        /// <summary>
        /// Area is decimal but height and thickness are float, so arithmetic mixing them needs an
        /// explicit cast.
        /// </summary>
        public decimal MaterialArea { get; set; }
        public float MaterialHeight { get; set; }
        public string MaterialName { get; set; }
        public float MaterialThinkness { get; set; }
        public EngineerMaterialType MaterialType { get; set; }
        public string OrderId { get; set; }
        public string PlanNo { get; set; }     
        /// <summary>
        /// Nullable, so a row may carry no batch link; readers must check for null.
        /// </summary>
        public Guid? EngineerProductionBatchId { get; set; }
    }
}
