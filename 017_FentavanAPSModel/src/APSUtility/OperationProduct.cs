using System;

namespace Fentavan.APSModel.APSUtility
{
    /// <summary>
    /// An order line as seen by an operation: the product, the quantity, the dates and the physical
    /// size.
    /// </summary>
    public class OperationProduct
    {
        /// <summary>
		/// 订单编号
		/// </summary>
		public string OrderName { get; set; }

        /// <summary>
        /// 产出物料名称
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// 订单数量
        /// </summary>
        public double ProductQuantity { get; set; }

        /// <summary>
        /// 交货时间
        /// </summary>
        public DateTime ProductStart { get; set; }

        /// <summary>
        /// 截止时间
        /// </summary>
        public DateTime ProductEnd { get; set; }

        /// <summary>
        /// Carried with the product as given. Nothing in this class reads it.
        /// </summary>
        public string BarCode { get; set; }

        /// <summary>
        /// 长度
        /// </summary>
        public double Length { get; set; }

        /// <summary>
        /// 宽度
        /// </summary>
        public double Width { get; set; }

        /// <summary>
        /// 高度
        /// </summary>
        public double Height { get; set; }
    }
}
