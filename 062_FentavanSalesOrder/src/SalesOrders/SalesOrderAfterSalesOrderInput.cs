/*
 * Describes an after-sales order request raised against an existing parent order: customer,
 * product type, order type, two dates and urgency on top, then per-order return counts and
 * individual item-detail lines. Each item line has its own Id and an optional ItemDetailId,
 * measures in float and prices in decimal. The dimension fields are nullable floats, while Cnt and
 * the four PrfThk values are non-nullable and read as zero when absent.
 */
using System;
using System.Collections.Generic;

namespace Fentavan.SalesOrder.SalesOrders
{
    public class SalesOrderAfterSalesOrderInput
    {
        /// <summary>
        /// 客户ID
        /// </summary>
        public Guid? customerId { get; set; }
        /// <summary>
        /// 产品类型
        /// </summary>
        public Guid? ProductTypeId { get; set; }
        /// <summary>
        /// 售后单号
        /// </summary>
        public string AfterSalesOrderNo { get; set; }
        /// <summary>
        /// 母单号
        /// </summary>
        public string SalesOrderId { get; set; }
        /// <summary>
        /// 订单类型
        /// </summary>
        public string OrderTypeName { get; set; }

        /// <summary>
        /// Both dates are non-nullable, so an omitted one arrives as DateTime.MinValue rather than
        /// null; callers have to set them.
        /// </summary>
        public DateTime DeliveryDate { get; set; }

        public DateTime SecondDeliveryDate { get; set; }
        /// <summary>
        /// Defaults to false when not sent.
        /// </summary>
        public bool IsUrgent { get; set; }
        /// <summary>
        /// Neither list is initialised, so each is null unless the caller sends it.
        /// </summary>
        public List<ReturnOrderCntInfo> ReturnOrderCntInfos { get; set; }
        public List<OrderItemDetail> OrderItemDetails { get; set; }
    }

    public class ReturnOrderCntInfo
    {
        public string OrderId { get; set; }
        /// <summary>
        /// Non-nullable, so an entry without a count reads as 0.
        /// </summary>
        public int OrderCnt { get; set; }
    }

    public class OrderItemDetail
    {
        public Guid Id { get; set; }
        public string ArticleID { get; set; }
        public string Barcode { get; set; }
        /// <summary>
        /// Cleng, Cthk and Cwidth here, and Fleng, Fthk and Fwidth below, are nullable, so a
        /// missing dimension stays null instead of 0.
        /// </summary>
        public float? Cleng { get; set; }
        public string CncBarcode1 { get; set; }
        public string CncBarcode2 { get; set; }
        /// <summary>
        /// Non-nullable float, so a line sent without a quantity reads as 0.
        /// </summary>
        public float Cnt { get; set; }
        public string Cpid { get; set; }
        public float? Cthk { get; set; }
        public float? Cwidth { get; set; }
        public string DetailName { get; set; }
        /// <summary>
        /// DetailType is a plain int and defaults to 0, while SysType below is nullable and can
        /// stay unset.
        /// </summary>
        public int DetailType { get; set; }
        public string Discriminator { get; set; }
        public float? Fleng { get; set; }
        public float? Fthk { get; set; }
        public float? Fwidth { get; set; }
        public string Matgrid { get; set; }
        public string Matid { get; set; }
        public string Matname { get; set; }
        public string OrderId { get; set; }
        public string Routing { get; set; }
        public int? SysType { get; set; }
        public string Unit { get; set; }

        public string PRFID1 { get; set; }
        public string PRFID2 { get; set; }
        public string PRFID3 { get; set; }
        public string PRFID4 { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 酷家乐产品名称
        /// </summary>
        public string ProductName { get; set; }
        /// <summary>
        /// 客户单价
        /// </summary>
        public decimal Price { get; set; }
        /// <summary>
        /// 附加费
        /// </summary>
        public decimal AdditionalPrice { get; set; }
        /// <summary>
        /// 责任部门
        /// </summary>
        public string ResponsibleDepart { get; set; }
        /// <summary>
        /// 责任人
        /// </summary>
        public string ResponsiblePeople { get; set; }
        
        /// <summary>
        /// PrfThk1 to PrfThk4 are non-nullable, so each reads 0 when not sent.
        /// </summary>
        public float PrfThk1 { get; set; }
        public float PrfThk2 { get; set; }
        public float PrfThk3 { get; set; }
        public float PrfThk4 { get; set; }
        public string RendErpMat { get; set; }

      /// <summary>
      /// A nullable Guid kept apart from the line's own Id; the two are independent values.
      /// </summary>
      public Guid? ItemDetailId { get; set; }
        /// <summary>
        /// ArtDescript1
        /// </summary>
        public string ArtDescript1 { get; set; }
        /// <summary>
        /// ProductInfo1
        /// </summary>
        public string ProductInfo1 { get; set; }
        /// <summary>
        ///  ProductInfo2
        /// </summary>
        public string ProductInfo2 { get; set; }
        /// <summary>
        /// WSCode
        /// </summary>
        public string WSCode { get; set; }
        /// <summary>
        /// AssemblyArea
        /// </summary>
        public float? AssemblyArea { get; set; }
    }
}
