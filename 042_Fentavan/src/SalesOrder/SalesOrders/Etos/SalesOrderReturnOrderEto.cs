using System;
using System.Collections.Generic;

namespace Fentavan.SalesOrder.SalesOrders.Etos
{
    /// <summary>
    /// Return request for one sales order, with order-level and barcode-level lines linked by
    /// OrderId.
    /// </summary>
    public class SalesOrderReturnOrderEto
    {
        /// <summary>
        /// 销售订单
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 销售订单编号
        /// </summary>
        public string SalesOrderNo { get; set; }

        /// <summary>
        /// 退单订单
        /// </summary>
        public List<ReturnOrder> ReturnOrders { get; set; }

        /// <summary>
        /// 退单订单详情
        /// </summary>
        public List<ReturnOrderBarcode> ReturnOrderBarcodes { get; set; }

        /// <summary>
        /// 是否生成新条码(退货订单不需要生成新条码)
        /// </summary>
        public bool IsGenerateBarcode { get; set; }
    }

    /// <summary>
    /// Order being returned and the new order id it maps to.
    /// </summary>
    public class ReturnOrder
    {
        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderId { get; set; }
        /// <summary>
        ///  新订单Id
        /// </summary>
        public string NewOrderId { get; set; }

        /// <summary>
        /// 销售订单Sid
        /// </summary>
        public Guid? SId { get; set; }

        /// <summary>
        /// 退单条数
        /// </summary>
        public int OrderCnt { get; set; }
    }

    /// <summary>
    /// Product line of a return, carrying both the old and the new scanning codes.
    /// </summary>
    public class ReturnOrderBarcode
    {
        public string OrderId { get; set; }
        /// <summary>
        /// 产品条码
        /// </summary>
        public string Barcode { get; set; }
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
        public string oldCncBarcode1 { get; set; }

        /// <summary>
        /// 唯一识别代码2/工业码2/PrimaryScanningCode ，一个唯一的字符串/条码上内容
        /// </summary>
        public string oldCncBarcode2 { get; set; }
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
        public string ResponsibleDepart { get; set; }
        public string ResponsiblePeople { get; set; }

        /// <summary>
        /// 产品Id
        /// </summary>
        public Guid? ItemDetailId { get; set; }

        public float PrfThk1 { get; set; }

        public float PrfThk2 { get; set; }

        public float PrfThk3 { get; set; }

        /// <summary>
        /// As elsewhere, PrfThk1–4 are non-nullable and read 0 when unset.
        /// </summary>
        public float PrfThk4 { get; set; }

        /// <summary>
        /// 配送单位
        /// </summary>
        public string RendErpMat { get; set; }

        /// <summary>
        /// 旧-产品条码
        /// </summary>
        public string OldBarcode { get; set; }

        /// <summary>
        /// 加工配置表Code
        /// </summary>
        public string SolutionConfigCode { get; set; }
    }
}
