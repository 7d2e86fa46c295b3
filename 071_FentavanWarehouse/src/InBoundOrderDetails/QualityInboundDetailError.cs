namespace Fentavan.Warehouse.InBoundOrderDetails
{
   /// <summary>
   /// Error report keyed by inbound order number, PO number and item code; ErrorCnt is non-nullable
   /// here, so a missing count reads as 0.
   /// </summary>
   public  class QualityInboundDetailError
    {
        /// <summary>
        /// 入库单号
        /// </summary>
        public string InboundOrderNum { get; set; }

        /// <summary>
        /// 采购单单号
        /// </summary>
        public string PoNum { get; set; }
        /// <summary>
        /// 物料编号
        /// </summary>
        public string ItemCode { get; set; }
        /// <summary>
        /// 错误数
        /// </summary>
        public decimal ErrorCnt { get; set; }
    }
}
