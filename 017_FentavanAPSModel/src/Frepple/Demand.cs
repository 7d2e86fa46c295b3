using System;

namespace Fentavan.APSModel.Frepple
{
    /// <summary>
    /// One customer demand: the item, the quantity, the due date, the priority and the location it
    /// is due at.
    /// </summary>
    public class Demand
    {
        //名称
        public string Name { get; set; }
        //描述
        public string Description { get; set; }

        ///物料
        public ProductionItem Item { get; set; }

        /// <summary>
		/// 订单数量
		/// </summary>
		public double Quantity { get; set; }

        /// <summary>
        /// 订单优先级
        /// </summary>
        public int Priority { get; set; }

		/// <summary>
		/// 需求截至日期
		/// </summary>
		public DateTime Due { get; set; }

        /// <summary>
        /// The place where the demanded item has to be delivered.
        /// </summary>
        public ProductionPlace Location { get; set; }
    }
}
