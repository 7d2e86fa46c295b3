/*
 * Input for creating an operation, validated by the DataAnnotations attributes on its properties.
 * StringLength caps the strings but lets null through, so OPCode is the only string that must be
 * present. Numeric and flag fields carry no range checks, so any value passes validation.
 */
using Fentavan.SplitOrder.Orders;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.Operations
{
    public class OperationCreateDto
    {
        /// <summary>
        /// OPCode must be 1 to 20 characters: "A1" passes, and an empty or 21-character code fails.
        /// Required also rejects a whitespace-only value.
        /// </summary>
        [Required]
        [StringLength(20, MinimumLength = 1)]
        public string OPCode { get; set; }
        [StringLength(150)]
        public string OPName { get; set; }
        [StringLength(50)]
        public string TypeName { get; set; }
        [StringLength(150)]
        public string FxmFolderName { get; set; }
        public bool IsOrderGenerate { get; set; }
        [StringLength(50)]
        public string ReplaceOPCode { get; set; }
        public float? EquilibriumParameter { get; set; }
        public int? Sequence { get; set; }
        public float? MillingAmount1 { get; set; }
        public float? MillingAmount2 { get; set; }
        public float? MillingAmount3 { get; set; }
        public float? MillingAmount4 { get; set; }
        public bool IsAutoOptimize { get; set; }
        public bool IsPrint { get; set; }
        public bool IsReturnPlate { get; set; }
        [StringLength(50)]
        public string ImportPartOptParams { get; set; }
        [StringLength(50)]
        public string ImportPartSawParams { get; set; }
        public bool IsNoWorkOrder { get; set; }
        [StringLength(20)]
        public string OpGroup { get; set; }
        public bool IsPackReady { get; set; }
        public int? StandardDay1 { get; set; }
        public int? StandardDay2 { get; set; }
        public int? StandardDay3 { get; set; }
        public int? StandardDay4 { get; set; }
        [StringLength(20)]
        public string ProductLine { get; set; }
        /// <summary>
        /// Non-nullable enum, so it takes the enum's default value when omitted; ProductType
        /// behaves the same way.
        /// </summary>
        public WorkOrderGenerateType WorkOrderGenerate { get; set; }
        [StringLength(150)]
        public string MDName { get; set; }
        [StringLength(120)]
        public string ReportCode { get; set; }
        /// <summary>
        /// CapacityRuleExpression is capped at 500 characters, while SawingRule below has no length
        /// limit at all.
        /// </summary>
        [StringLength(500)]
        public string CapacityRuleExpression { get; set; }
        public bool IsKittingVerification { get; set; }
        public string SawingRule { get; set; }
        /// <summary>
        /// Virtual, as are BoardQtyLimit and IsGenerateRemainMaterial, so a derived class may
        /// override them; their initializers equal the type defaults.
        /// </summary>
        public virtual bool IsRemainMaterial { get; set; }
        [StringLength(255)]
        public string MachineCamName { get; set; }
        public virtual int BoardQtyLimit { get; set; } = 0;
        public virtual bool IsGenerateRemainMaterial { get; set; } = false;
        public ProductionType ProductType { get; set; }
        [StringLength(120)]
        public string WorkOrderReport { get; set; }
    }
}
