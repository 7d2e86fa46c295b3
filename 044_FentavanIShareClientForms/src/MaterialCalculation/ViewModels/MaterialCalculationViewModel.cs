using Fentavan.SplitOrder.MaterialCalculationDetails;
using Fentavan.SplitOrder.MaterialCalculations;
using System;

namespace Fentavan.iShare.Client.Forms.MaterialCalculation.ViewModels
{
    /// <summary>
    /// The header of a generated calculation result, one per batch MCNO.
    /// </summary>
    public class MaterialCalculationViewModel
    {
        ///<summary>
        /// 批次号码
        ///</summary>
        public string MCNO { get; set; }

        ///<summary>
        /// 订单号
        ///</summary>
        public string OrderNos { get; set; }

        ///<summary>
        /// 计算类型 1-门板 2-房间板 3-EO件
        ///</summary>
        public int ComputeType { get; set; }

        ///<summary>
        /// 计算节点
        ///</summary>
        public CalculationNodeType CalculationNode { get; set; }

        ///<summary>
        /// 是否到出
        ///</summary>
        public bool IsExport { get; set; }

        ///<summary>
        /// 导出人
        ///</summary>
        public string Exporter { get; set; }

        ///<summary>
        /// 导出日期
        ///</summary>
        public System.Nullable<System.DateTime> ExportDate { get; set; }
        /// <summary>
        /// Identifies the result; detail rows point back to it through MaterialCalculationId.
        /// </summary>
        public Guid Id { get; set; }
    }
}
