using Fentavan.SplitOrder.MaterialCalculations;
using System;

namespace Fentavan.iShare.Client.Forms.MaterialCalculation.ViewModels
{
    /// <summary>
    /// One board or hardware line of a generated result, tied to its batch by MCNO.
    /// </summary>
    public class MaterialCalculationQueueDetailViewModel
    {
        ///<summary>
        /// ID
        ///</summary>
        public System.Guid Id { get; set; }
    
        ///<summary>
        /// 板件编码
        ///</summary>
        public virtual string BoardCode { get; set; }
    
        ///<summary>
        /// 长
        ///</summary>
        public virtual float Length { get; set; }
    
        ///<summary>
        /// 宽
        ///</summary>
        public virtual float Width { get; set; }
    
        ///<summary>
        /// 厚
        ///</summary>
        public virtual float Thk { get; set; }
    
        ///<summary>
        /// 颜色
        ///</summary>
        public virtual string MatName { get; set; }
    
        ///<summary>
        /// 纹路
        ///</summary>
        public virtual string Grain { get; set; }
    
        ///<summary>
        /// 用量
        ///</summary>
        public virtual float BoardNumber { get; set; }
    
        ///<summary>
        /// 类型 (Hardware-五金件，Plate-板材)
        ///</summary>
        public virtual ItemType DetailType { get; set; }
    
        ///<summary>
        /// 批次号码
        ///</summary>
        public virtual string MCNO { get; set; }
        /// <summary>
        /// Not copied by the mapper (ignored in the profile), so the caller sets it after mapping.
        /// </summary>
        public string Specifications { get; set; }
    }
}
