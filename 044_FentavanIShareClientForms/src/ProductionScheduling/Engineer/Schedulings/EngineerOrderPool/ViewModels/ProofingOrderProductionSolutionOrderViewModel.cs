/*
 * Records one production solution order. It has four bool flags, each with a nullable timestamp of
 * matching name, plus identifiers, a factory code, an order name and five colour strings. Each
 * flag and its timestamp are set independently, so a flag can be true while its time is still
 * null.
 */
using System;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerOrderPool.ViewModels
{
   public class ProofingOrderProductionSolutionOrderViewModel
    {
        public System.Guid Id { get; set; }
        public Nullable<System.DateTime> CompleteBatchDateTime { get; set; }
        public Nullable<System.DateTime> CompleteProductionSolutionDateTime { get; set; }
        public Nullable<System.DateTime> CompleteWorkOrderDateTime { get; set; }
        public Nullable<System.DateTime> ConfirmBatchDateTime { get; set; }
        public string FactoryCode { get; set; }
        public bool IsCompleteBatch { get; set; }
        public bool IsCompleteProductionSolution { get; set; }
        public bool IsCompleteWorkOrder { get; set; }
        public bool IsConfirmBatch { get; set; }
        /// <summary>
        /// OrderId is a nullable Guid here, unlike the string OrderId on the order and extension
        /// view models.
        /// </summary>
        public Nullable<System.Guid> OrderId { get; set; }
        public string OrderName { get; set; }
        public Nullable<System.Guid> ProductionSolutionConfigId { get; set; }
        public string SolutionConfigCode { get; set; }
        public string SolutionOrderColour1 { get; set; }
        public string SolutionOrderColour2 { get; set; }
        public string SolutionOrderColour3 { get; set; }
        public string SolutionOrderColour4 { get; set; }
        public string SolutionOrderColour5 { get; set; }
    }
}
