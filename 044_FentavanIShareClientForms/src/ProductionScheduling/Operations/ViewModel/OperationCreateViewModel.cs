namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Operations.ViewModel
{
    using System;
    using System.ComponentModel.DataAnnotations;

    using Fentavan.iShare.Client.Forms.ProductionScheduling.Operations.Enums;
    using Fentavan.ProductionScheduling.Operations;
    using Fentavan.SplitOrder.Orders;

    /// <summary>
    /// 创建工序实体
    /// </summary>
    public class OperationCreateViewModel
    {
        /// <summary>
        /// 获取或设置 Id。
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        /// <summary>
        /// 获取或设置 工序编码
        /// </summary>
        [Required]
        [StringLength(20, MinimumLength = 1)]
        public string OPCode { get; set; }

        /// <summary>
        /// 获取或设置 工序名称
        /// </summary>
        [StringLength(150)]
        public string OPName { get; set; }

        /// <summary>
        /// 获取或设置 工序组
        /// </summary>
        [StringLength(20)]
        public string OpGroup { get; set; }

        /// <summary>
        /// 获取或设置 产品线
        /// </summary>
        [StringLength(20)]
        public string ProductLine { get; set; }

        /// <summary>
        /// 获取或设置 生产类型名称
        /// </summary>
        [Display(AutoGenerateField = false)]
        [StringLength(50)]
        public string TypeName { get; set; }

        /// <summary>
        /// 获取或设置 OperationTypeName。
        /// </summary>
        public OperationTypeEnum OperationTypeName { get; set; }

        /// <summary>
        /// 获取或设置 FxmFolderName。
        /// </summary>
        [StringLength(150)]
        public string FxmFolderName { get; set; }

        /// <summary>
        /// 获取或设置 WorkOrderGenerate。
        /// </summary>
        public WorkOrderGenerateType WorkOrderGenerate { get; set; }

        /// <summary>
        /// 获取或设置 CapacityRuleExpression。
        /// </summary>
        public virtual string CapacityRuleExpression { get; set; }

        /// <summary>
        /// 获取或设置 IsOrderGenerate。
        /// </summary>
        [Display(AutoGenerateField = false)]
        public bool IsOrderGenerate { get; set; }

        /// <summary>
        /// 获取或设置 ReplaceOPCode。
        /// </summary>
        [StringLength(50)]
        public string ReplaceOPCode { get; set; }

        /// <summary>
        /// 获取或设置 EquilibriumParameter。
        /// </summary>
        public float? EquilibriumParameter { get; set; }

        /// <summary>
        /// 获取或设置 Sequence。
        /// </summary>
        public int? Sequence { get; set; }

        /// <summary>
        /// 获取或设置 MillingAmount1。
        /// </summary>
        public float? MillingAmount1 { get; set; }

        /// <summary>
        /// 获取或设置 MillingAmount2。
        /// </summary>
        public float? MillingAmount2 { get; set; }

        /// <summary>
        /// 获取或设置 MillingAmount3。
        /// </summary>
        public float? MillingAmount3 { get; set; }

        /// <summary>
        /// 获取或设置 MillingAmount4。
        /// </summary>
        public float? MillingAmount4 { get; set; }

        /// <summary>
        /// 获取或设置 IsAutoOptimize。
        /// </summary>
        public bool IsAutoOptimize { get; set; }

        /// <summary>
        /// 获取或设置 IsPrint。
        /// </summary>
        public bool IsPrint { get; set; }

        /// <summary>
        /// 获取或设置 IsReturnPlate。
        /// </summary>
        public bool IsReturnPlate { get; set; }

        /// <summary>
        /// 获取或设置 ImportPartOptParams。
        /// </summary>
        [StringLength(50)]
        public string ImportPartOptParams { get; set; }

        /// <summary>
        /// 获取或设置 ImportPartSawParams。
        /// </summary>
        [StringLength(50)]
        public string ImportPartSawParams { get; set; }

        /// <summary>
        /// 获取或设置 SawingRule。
        /// </summary>
        [StringLength(200)]
        public string SawingRule { get; set; }

        /// <summary>
        /// 获取或设置 IsNoWorkOrder。
        /// </summary>
        public bool IsNoWorkOrder { get; set; }

        /// <summary>
        /// 获取或设置 IsPackReady。
        /// </summary>
        public bool IsPackReady { get; set; }

        /// <summary>
        /// 获取或设置 StandardDay1。
        /// </summary>
        public int? StandardDay1 { get; set; }

        /// <summary>
        /// 获取或设置 StandardDay2。
        /// </summary>
        public int? StandardDay2 { get; set; }

        /// <summary>
        /// 获取或设置 StandardDay3。
        /// </summary>
        public int? StandardDay3 { get; set; }

        /// <summary>
        /// 获取或设置 StandardDay4。
        /// </summary>
        public int? StandardDay4 { get; set; }

        /// <summary>
        /// 获取或设置 MDName。
        /// </summary>
        public string MDName { get; set; }

        /// <summary>
        /// 获取或设置 ReportCode。
        /// </summary>
        public string ReportCode { get; set; }

        /// <summary>
        /// 获取或设置 IsKittingVerification。
        /// </summary>
        public bool IsKittingVerification { get; set; }

        /// <summary>
        /// 获取或设置 IsRemainMaterial。
        /// </summary>
        public bool IsRemainMaterial { get; set; }

        /// <summary>
        /// 获取或设置 BoardQtyLimit。
        /// </summary>
        public int BoardQtyLimit { get; set; }

        /// <summary>
        /// 获取或设置 IsGenerateRemainMaterial。
        /// </summary>
        public bool IsGenerateRemainMaterial { get; set; }

        /// <summary>
        /// 获取或设置 ProductType。
        /// </summary>
        public ProductionType ProductType { get; set; }

        /// <summary>
        /// 获取或设置 WorkOrderReport。
        /// </summary>
        [StringLength(120)]
        public string WorkOrderReport { get; set; }
    }
}
