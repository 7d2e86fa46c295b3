using Fentavan.SplitOrder.MaterialCalculations;
using System;

namespace Fentavan.iShare.Client.Forms.MaterialCalculation.ViewModels
{
    /// <summary>
    /// One summed material line of a calculation result, linked to its header through
    /// MaterialCalculationId.
    /// </summary>
    public class MaterialCalculationDetailViewModel
    {
        ///<summary>
        /// ID
        ///</summary>
        public System.Guid Id {get;set;}
    
        ///<summary>
        /// 物料编码
        ///</summary>
        public string ItemCode {get;set;}
    
        ///<summary>
        /// 物料名称
        ///</summary>
        public string ItemName {get;set;}
    
        ///<summary>
        /// 类型(Hardware-Board-板材)
        ///</summary>
        public ItemType ItemType {get;set;}
    
        ///<summary>
        /// 用量
        ///</summary>
        public float Cnt {get;set;}
    
        ///<summary>
        /// 批次号码
        ///</summary>
        public string MCNO {get;set;}
    
        ///<summary>
        /// 单位编码
        ///</summary>
        public string UnitCode {get;set;}
    
        ///<summary>
        /// MaterialCalculationId
        ///</summary>
        public Nullable<System.Guid> MaterialCalculationId {get;set;}
        /// <summary>
        /// Double, unlike the float Cnt, so large sums keep their precision.
        /// </summary>
        public virtual double Total { get; set; }
        public virtual string Specifications { get; set; }
    }
}
