/*
 * Output shape of an operation, carrying Id and full audit data from FullAuditedEntityDto<Guid>.
 * Its fields mirror the create and update inputs, but it has no validation attributes. OpForCode
 * appears on this type alone.
 */
using Fentavan.SplitOrder.Orders;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.Operations
{
    public class OperationDto : FullAuditedEntityDto<Guid>
    {
        public string OPCode { get; set; }
        public string OPName { get; set; }
        public string TypeName { get; set; }
        public string FxmFolderName { get; set; }
        public bool IsOrderGenerate { get; set; }
        public string ReplaceOPCode { get; set; }
        /// <summary>
        /// Nullable numeric fields here and below can come back without a value, while the bool
        /// flags always hold true or false.
        /// </summary>
        public float? EquilibriumParameter { get; set; }
        public int? Sequence { get; set; }
        public float? MillingAmount1 { get; set; }
        public float? MillingAmount2 { get; set; }
        public float? MillingAmount3 { get; set; }
        public float? MillingAmount4 { get; set; }
        public bool IsAutoOptimize { get; set; }
        public bool IsPrint { get; set; }
        public bool IsReturnPlate { get; set; }
        public string ImportPartOptParams { get; set; }
        public string ImportPartSawParams { get; set; }
        public bool IsNoWorkOrder { get; set; }
        public string OpGroup { get; set; }
        public bool IsPackReady { get; set; }
        public int? StandardDay1 { get; set; }
        public int? StandardDay2 { get; set; }
        public int? StandardDay3 { get; set; }
        public int? StandardDay4 { get; set; }
        public string ProductLine { get; set; }
        public string MDName { get; set; }
        public string ReportCode { get; set; }
        public string CapacityRuleExpression { get; set; }
        public bool IsKittingVerification { get; set; }
        /// <summary>
        /// Non-nullable enum, so it always carries a value, as does ProductType.
        /// </summary>
        public WorkOrderGenerateType WorkOrderGenerate { get; set; }
        public string SawingRule { get; set; }
        public virtual bool IsRemainMaterial { get; set; }
        public string MachineCamName { get; set; }
        /// <summary>
        /// Initialized to the type defaults, so a new instance reads 0 and false until these are
        /// set.
        /// </summary>
        public virtual int BoardQtyLimit { get; set; } = 0;
        public virtual bool IsGenerateRemainMaterial { get; set; } = false;
        public ProductionType ProductType { get; set; }
        public string WorkOrderReport { get; set; }
        /// <summary>
        /// Present only on this output type; the create and update inputs carry no OpForCode.
        /// </summary>
        public string OpForCode { get; set; }
    }
}
