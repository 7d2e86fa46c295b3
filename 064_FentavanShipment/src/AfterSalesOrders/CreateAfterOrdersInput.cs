/*
 * Carries a request to create after-sales orders from one sales order: the sales order's Guid and
 * number, a list of order entries and a list of part-level barcode rows. AfterOrder pairs an
 * OrderId with a NewOrderId and a count. AfterOrderBarcode describes one part with its cut and
 * finished dimensions, material, routing, prices and responsibility fields. The container also
 * inherits ABP's paging and sorting fields.
 */
using Fentavan.Utility;
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Shipment.AfterSalesOrders
{
    public class CreateAfterOrdersInput : PagedAndSortedResultRequestDto
    {
        public Guid SalesOrderId { get; set; }
        public string SalesOrderNo { get; set; }//主订单号
        /// <summary>
        /// Neither list has an initializer, so each is null when omitted and must be checked before
        /// iterating.
        /// </summary>
        public List<AfterOrder> AfterOrders { get; set; }
        public List<AfterOrderBarcode> AfterOrderBarcodes { get; set; }
    }
    public class AfterOrder
    {
        public string OrderId { get; set; }
        public string NewOrderId { get; set; }
        public int OrderCnt { get; set; }
        public Guid? SId { get; set; }
    }
    public class AfterOrderBarcode
    {
        public string OrderId { get; set; }
        public string Barcode { get; set; }
        /// <summary>
        /// Id is a non-nullable Guid, so an omitted value binds as Guid.Empty.
        /// </summary>
        public Guid Id { get; set; }
        public string ArticleID { get; set; } //系统零件编号
        public float? Cleng { get; set; } // 开料长度
        public string CncBarcode1 { get; set; } //PPS1W 开料标签
        public string CncBarcode2 { get; set; } //Nesting工艺的派工标签,取值L2A的地方
        /// <summary>
        /// Cnt is a float, so fractional quantities can be carried, unlike the int OrderCnt on
        /// AfterOrder.
        /// </summary>
        public float Cnt { get; set; }
        public string Cpid { get; set; }
        public float? Cthk { get; set; } // 开料厚度
        public float? Cwidth { get; set; }// 开料宽度
        public string DetailName { get; set; }// 详细名
        public int DetailType { get; set; }// 路由类型
        public string Discriminator { get; set; }
        public float? Fleng { get; set; } // 成型长度
        public float? Fthk { get; set; }
        public float? Fwidth { get; set; }
        public string Matgrid { get; set; }
        public string Matid { get; set; } //物料id
        public string Matname { get; set; }// 物料名称
        public string Routing { get; set; }//路由
        public int? SysType { get; set; } // 系统类型
        public string Unit { get; set; } // 数量单位
        public string PRFID1 { get; set; } // 板件路由1
        public string PRFID2 { get; set; }
        public string PRFID3 { get; set; }
        public string PRFID4 { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProductName { get; set; }
        /// <summary>
        /// Price and AdditionalPrice are decimal, which keeps money sums exact.
        /// </summary>
        public decimal Price { get; set; }
        public decimal AdditionalPrice { get; set; }
        /// <summary>
        /// 责任部门
        /// </summary>
        public string ResponsibleDepart { get; set; }//责任部门
        /// <summary>
        /// 责任人
        /// </summary>
        public string ResponsiblePeople { get; set; } //责任人
        /// <summary>
        /// 订单明细（门板信息明细表PM）的ID
        /// </summary>
        public Guid? ItemDetailId { get; set; }
        /// <summary>
        /// The four thickness values are non-nullable floats, so an unused slot reads 0 rather than
        /// null, unlike the nullable Cthk and Fthk.
        /// </summary>
        public float PrfThk1 { get; set; }
        public float PrfThk2 { get; set; }
        public float PrfThk3 { get; set; }
        public float PrfThk4 { get; set; }

        public string RendErpMat { get; set; }

        public string SolutionConfigCode { get; set; } //方案编码

    }
}
