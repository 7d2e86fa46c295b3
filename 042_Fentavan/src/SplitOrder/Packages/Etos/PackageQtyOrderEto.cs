using System;
using System.Collections.Generic;

namespace Fentavan.SplitOrder.Packages.Etos
{
    /// <summary>
    /// Package count message for one order; the detail list starts out empty rather than null.
    /// </summary>
    public class PackageQtyOrderEto
    {
        /// <summary>
        /// 订单id
        /// </summary>
        public virtual string OrderId { get; set; }
        /// <summary>
        ///是否打包码垛件数
        /// </summary>
        public int? PackageQtys { get; set; }
        /// <summary>
        ///打包/码垛Code
        /// </summary>
        public List<string> Upi { get; set; }

        /// <summary>
        /// Initialised so senders can Add entries directly; a serializer may still replace it with
        /// null.
        /// </summary>
        public List<PackageQtyOrderDetailEto> PackageQtyOrderDetailEtos { get; set; } = new List<PackageQtyOrderDetailEto>();
        /// <summary>
        /// 包装编码
        /// </summary>
        public string PackageCode { get; set; }
        /// <summary>
        /// 是否根据大包装编码组装
        /// </summary>
        public bool IsAssemblyByPackageCode { get; set; }
    }
    /// <summary>
    /// Ties one item detail id to the package code it was put in.
    /// </summary>
    public class PackageQtyOrderDetailEto
    { 
          /// <summary>
          /// 打包/码垛销售目标ID
          /// </summary>
          public Guid? ItemDetailId { get; set; }
        /// <summary>
        /// 包装编码
        /// </summary>
        public string PackageCode { get; set; }
    }
}
