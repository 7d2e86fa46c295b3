using System;
using System.Collections.Generic;

namespace Fentavan.SalesOrder.SalesOrders.Etos
{
    /// <summary>
    /// After-sales or return request for a sales order, carrying both order-level lines and
    /// product-level detail.
    /// </summary>
    public class SalesOrderAfterSalesOrderEto
    {
        /// <summary>
        /// Id and AfterSalesOrderId are separate Guids; each reads Guid.Empty if unset.
        /// </summary>
        public Guid Id { get; set; }
        public Guid? CustomerId { get; set; }
        /// <summary>
        /// 经销商Id
        /// </summary>
        public Guid DealerId { get; set; }
        /// <summary>
        /// 二维生效日期
        /// </summary>
        public DateTime? SecondDeliveryDate { get; set; }
        /// <summary>
        /// 生产日期
        /// </summary>
        public DateTime? DeliveryDate { get; set; }
        /// <summary>
        /// 工作流节点名称
        /// </summary>
        public string WorkflowNodeName { get; set; }
        /// <summary>
        /// 经销商编号
        /// </summary>
        public string DealerCode { get; set; }

        /// <summary>
        /// 售后服务/退货订单
        /// </summary>
        public bool IsSalesReturnOrder { get; set; }

        /// <summary>
        /// 负责人
        /// </summary>
        public string Handler { get; set; }
        /// <summary>
        /// 合同编号
        /// </summary>
        public string ContractNo { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 客户电话
        /// </summary>
        public string CustomerPhone { get; set; }
        /// <summary>
        /// Free-text address with no format imposed.
        /// </summary>
        public string CustomerAddress { get; set; }
        /// <summary>
        /// 客户名字
        /// </summary>
        public string CustomerName { get; set; }
        /// <summary>
        /// 销售订单编号
        /// </summary>
        public string SalesOrderId { get; set; }
        /// <summary>
        /// 移库订单号（售后服务和退货订单传过来）
        /// </summary>
        public string AfterSalesOrderNo { get; set; }
        /// <summary>
        /// 移库订单Id
        /// </summary>
        public Guid AfterSalesOrderId { get; set; }
        /// <summary>
        /// 售后/退货订单
        /// </summary>
        public List<AfterOrder> AfterOrders { get; set; }
        /// <summary>
        /// Product-level lines; each is matched to an AfterOrder only through OrderId, with no
        /// reference between the lists.
        /// </summary>
        public List<AfterOrderDetail> AfterOrderDetails { get; set; }

    }

    /// <summary>
    /// Order-level line: the original OrderId and the NewOrderId it becomes, with a count.
    /// </summary>
    public class AfterOrder
    {
        public string OrderId { get; set; }
        /// <summary>
        /// 新的订单Id
        /// </summary>
        public string NewOrderId { get; set; }
        /// <summary>
        /// 订单数量
        /// </summary>
        public int OrderCnt { get; set; }
        /// <summary>
        /// Nullable; null means no link was sent.
        /// </summary>
        public Guid? SId { get; set; }
    }
    /// <summary>
    /// Product line of an after-sales request; it mirrors the ReturnOrderBarcode fields without the
    /// old-barcode pair.
    /// </summary>
    public class AfterOrderDetail
    {
        /// <summary>
        /// The key that groups this detail under an AfterOrder with the same OrderId.
        /// </summary>
        public string OrderId { get; set; }
        /// <summary>
        /// 产品条码
        /// </summary>
        public string Barcode { get; set; }
        /// <summary>
        /// Guid.Empty if the sender leaves it unset.
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// 家居标准名称
        /// </summary>
        public string ArticleID { get; set; }
        /// <summary>
        /// 产品当前规格的长度
        /// </summary>
        public float? Cleng { get; set; }

        /// <summary>
        /// 唯一识别代码1/工业码1/PrimaryScanningCode，一个唯一的字符串,条码上的内容
        /// </summary>
        public string CncBarcode1 { get; set; }

        /// <summary>
        /// 唯一识别代码2/工业码2/PrimaryScanningCode ，一个唯一的字符串/条码上内容
        /// </summary>
        public string CncBarcode2 { get; set; }

        /// <summary>
        /// 订单数量
        /// </summary>
        public float Cnt { get; set; }

        /// <summary>
        /// 产品ID
        /// </summary>
        public string Cpid { get; set; }

        /// <summary>
        /// 产品当前规格的厚度
        /// </summary>
        public float? Cthk { get; set; }

        /// <summary>
        /// 产品当前规格的宽度
        /// </summary>
        public float? Cwidth { get; set; }

        /// <summary>
        /// 产品名称
        /// </summary>
        public string DetailName { get; set; }

        /// <summary>
        /// 订单类型
        /// </summary>
        public int DetailType { get; set; }

        /// <summary>
        /// 用于区分TPA和CPD 值：CPD：板式TPA：型材
        /// </summary>
        public string Discriminator { get; set; }
        /// <summary>
        /// 产品原规格长度
        /// </summary>
        public float? Fleng { get; set; }

        /// <summary>
        /// 产品原规格厚度
        /// </summary>
        public float? Fthk { get; set; }

        /// <summary>
        /// 产品原规格宽度
        /// </summary>
        public float? Fwidth { get; set; }

        /// <summary>
        /// 品种
        /// </summary>
        public string Matgrid { get; set; }

        /// <summary>
        /// 基材ID
        /// </summary>
        public string Matid { get; set; }
        /// <summary>
        /// 基材名称
        /// </summary>
        public string Matname { get; set; }

        /// <summary>
        /// 工艺路线
        /// </summary>
        public string Routing { get; set; }

        /// <summary>
        /// 产品类型:-10包边条-8压条-6斜冲型材-4收口条-2扣条-1-线条-0板材-1 尖角铝型材-2 铝型材
        /// </summary>
        public int? SysType { get; set; }

        /// <summary>
        /// 单位
        /// </summary>
        public string Unit { get; set; }

        /// <summary>
        /// PRFID1
        /// </summary>
        public string PRFID1 { get; set; }

        /// <summary>
        /// PRFID2
        /// </summary>
        public string PRFID2 { get; set; }

        /// <summary>
        /// PRFID3
        /// </summary>
        public string PRFID3 { get; set; }

        /// <summary>
        /// Fourth of the PRFID1–PRFID4 series; paired by number with PrfThk1–PrfThk4.
        /// </summary>
        public string PRFID4 { get; set; }

        /// <summary>
        /// 客户备注
        /// </summary>
        public string Remark { get; set; }


        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// 销售价格
        /// </summary>
        public decimal Price { get; set; }

        /// <summary>
        /// 加价
        /// </summary>
        public decimal AdditionalPrice { get; set; }
        /// <summary>
        /// Free-text responsible department and person.
        /// </summary>
        public string ResponsibleDepart { get; set; }
        public string ResponsiblePeople { get; set; }

        /// <summary>
        /// 产品Id
        /// </summary>
        public Guid? ItemDetailId { get; set; }

        /// <summary>
        /// Non-nullable floats, unlike the size fields, so an unset value reads 0.
        /// </summary>
        public float PrfThk1 { get; set; }

        public float PrfThk2 { get; set; }

        public float PrfThk3 { get; set; }

        public float PrfThk4 { get; set; }

        /// <summary>
        /// 配送单位
        /// </summary>
        public string RendErpMat { get; set; }

        /// <summary>
        /// Free text passed through as is.
        /// </summary>
        public string ArtDescript1 { get; set; }
        /// <summary>
        /// 工艺路线1
        /// </summary>
        public string ProductInfo1 { get; set; }
        /// <summary>
        /// 工艺路线2
        /// </summary>
        public string ProductInfo2 { get; set; }
        /// <summary>
        /// 车间编码
        /// </summary>
        public string WSCode { get; set; }

        /// <summary>
        /// 装配面积m²
        /// </summary>
        public float? AssemblyArea { get; set; }
    }
}
