/*
 * Holds order-audit switches, filters and cut margins as a plain settings object; all properties
 * are virtual, so a derived type can override them, and only the first two carry a Description
 * attribute for display text.
 */
using System.ComponentModel;

namespace Fentavan.SplitOrder.Settings
{
    public class AuditingSettingDto
    {
        /// <summary>
        /// 是否禁止无包装类型通过订单审核
        /// </summary>
        [Description("是否禁止无包装类型通过订单审核")]
        public virtual bool IsApproveOrder { get; set; }
        /// <summary>
        /// 是否禁止无工艺路线和方案部件通过订单审核
        /// </summary>
        [Description("是否禁止无工艺路线和方案部件通过订单审核")]
        public virtual bool IsApproveOrderNoRouting { get; set; }

        public virtual bool IsAddDrawingReview { get; set; }
        public virtual bool IsAddFinalReview { get; set; }

        public virtual bool IsComputePartCapacity { get; set; }
        /// <summary>
        /// Independent of the same-named property on QuoteSettingDto; setting one leaves the other
        /// unchanged.
        /// </summary>
        public virtual bool IsAuditBySalesOrder { get; set; }
        
        public virtual bool IsAfterSalesOrderModified { get; set; }

        public virtual bool IsRemedyOrderJoinHardware { get; set; }
        
        public virtual string IgnoreDrillDiameter { get; set; }
        
        public virtual string ImorderPaths { get; set; }
        
        public virtual bool IsMapBoard { get; set; }
        public virtual string MatFieldName { get; set; }
        /// <summary>
        /// 横向板件切割预留(mm)
        /// </summary>
        public virtual decimal CutEdgeH { get; set; }
        /// <summary>
        /// 垂直板件切割预留(mm)
        /// </summary>
        public virtual decimal CutEdgeV { get; set; }
        public virtual bool SwitchDataBaseByOrder { get; set; }
        public virtual bool ReportExportBySalesOrder { get; set; }
        /// <summary>
        /// Plain int with no range check, so it stays 0 until a value is assigned.
        /// </summary>
        public virtual int DefaultRejectType { get; set; }
        public virtual bool IxCheckResultSaveAsFile { get; set; }
        /// <summary>
        /// The filter properties are free strings with no length limit or format check in this
        /// class.
        /// </summary>
        public virtual string InitiativeFilter { get; set; }
        public virtual string PassiveFilter { get; set; }
        public virtual string HardwareNameFilter { get; set; }
        public virtual bool JsonCheckAtClient { get; set; }
        public virtual string PartNameFilter { get; set; }
        public virtual bool IxCheckAtClient { get; set; }
        /// <summary>
        /// Like DefaultRejectType, an unchecked int that defaults to 0.
        /// </summary>
        public virtual int ProhibitPassLevel { get; set; }
        public virtual bool IsPreOccupancyOfMaterials { get; set; }
        public virtual bool IsAllowOnlyReworkWorkpiece { get; set; }

        /// <summary>
        /// These three switches, like the other booleans here, are false when the object is created
        /// without values.
        /// </summary>
        public virtual bool IsSalesOrderCheckFlow { get; set; }
        public virtual bool IsCamMustSuccess { get; set; }
        public virtual bool IsMustHaveMaterials { get; set; }
    }
}
