using System;

namespace Fentavan.iShare.Client.Forms.Optimization.FillOptimization.Services
{
    /// <summary>
    /// A required part from PNL2, or an offcut from XBRD2. Offcuts have Index 0 and no barcode or
    /// quantity.
    /// </summary>
    public class Part
    {
        /// <summary>
        /// 部件名
        /// </summary>
        public String PartName { get; set; }

        /// <summary>
        ///  板材名
        /// </summary>
        public String BoardName { get; set; }

        /// <summary>
        /// 部件长度
        /// </summary>
        public decimal PartWidth { get; set; }

        /// <summary>
        /// 部件宽度
        /// </summary>
        public decimal PartHeight { get; set; }

        /// <summary>
        /// 纹理
        /// </summary>
        public String Grain { get; set; }

        /// <summary>
        /// UPI
        /// </summary>
        public String Barcode { get; set; }

        /// <summary>
        /// 需求数量
        /// </summary>
        public Int32 RequireQty { get; set; }
        /// <summary>
        /// A 1-based sequence number among PNL2 lines. It is 0 for offcuts.
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// Every raw field of the source PNL2 line. It is null for offcuts.
        /// </summary>
        public String[] PartArr { get; set; }
    }
}
