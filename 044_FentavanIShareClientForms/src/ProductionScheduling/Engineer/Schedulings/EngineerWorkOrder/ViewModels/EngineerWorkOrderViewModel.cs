/*
 * Holds one work-order record as plain settable properties with no logic. Unlike the other models
 * in this folder, it carries EngineerProductionBatchId rather than EngineerWorkOrderId. Its own Id
 * is a non-nullable Guid that starts as Guid.Empty.
 */
using Fentavan.ProductionScheduling.ProductionSolutions;
using Fentavan.ProductionScheduling.WorkOrders;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerWorkOrder.ViewModels
{
    public class EngineerWorkOrderViewModel
    {
        public Guid Id { get; set; }

        public Nullable<DateTime> BatchOrdersDeliveryDate { get; set; }

        public Nullable<float> EdgeLength { get; set; }

        public Nullable<DateTime> EndTime { get; set; }

        public string Handler { get; set; }

        public string ImportPartOptParams { get; set; }

        public string ImportPartSawParams { get; set; }

        public Nullable<bool> IsDistribution { get; set; }

        public Nullable<bool> IsNewWorkOrder { get; set; }

        public string LastOperation { get; set; }

        public Nullable<DateTime> LastOperationCompleteDate { get; set; }

        public Nullable<int> LastOperationScanningQty { get; set; }

        public Nullable<Guid> MachineId { get; set; }

        public string MDCode { get; set; }

        public string MDName { get; set; }

        /// <summary>
        /// ModifyDate is a non-nullable DateTime, so an instance that never had it set holds
        /// DateTime.MinValue, while the other dates here are nullable and read as null.
        /// </summary>
        public DateTime ModifyDate { get; set; }

        public string NextOperation { get; set; }

        /// <summary>
        /// OldOperationId is a nullable int while OperationId is a nullable Guid; they are separate
        /// fields, and neither is derived from the other here.
        /// </summary>
        public Nullable<int> OldOperationId { get; set; }

        public string OPCode { get; set; }

        public string OperatePeople { get; set; }

        public Nullable<Guid> OperationId { get; set; }

        public Nullable<int> OperatorCnt { get; set; }

        public string OPName { get; set; }

        public string OrderId { get; set; }

        public string PlanNo { get; set; }

        public Nullable<int> ScanCnt { get; set; }

        public string SolutionConfigCode { get; set; }

        public string SolutionConfigName { get; set; }

        public string SolutionNo { get; set; }

        public Nullable<DateTime> StartTime { get; set; }

        public WonoStatus Status { get; set; }

        public Nullable<float> TotalArea { get; set; }

        public Nullable<int> TotalCnt { get; set; }

        public string TypeName { get; set; }

        public string Wono { get; set; }

        public string WorkOrderMachineName { get; set; }

        public string WorkOrderMatname { get; set; }

        public Nullable<Guid> EngineerProductionBatchId { get; set; }

        /// <summary>
        /// These four members are virtual, so a derived class may override their get and set; the
        /// other members of this class are not.
        /// </summary>
        public virtual WorkOrderOptimizeStatus WorkOrderOptimizeStatus { get; set; }

        public virtual WorkOrderOptimizeType WorkOrderOptimizeType { get; set; }

        public virtual bool IsNeedOptimize { get; set; }

        public virtual string OptimizeMessage { get; set; }
    }
}
