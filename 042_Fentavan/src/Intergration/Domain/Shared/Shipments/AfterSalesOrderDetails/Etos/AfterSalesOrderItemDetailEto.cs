using System;

namespace Fentavan.Intergration.Domain.Shared.Shipments.AfterSalesOrderDetails.Etos
{
    /// <summary>
    /// 售后生成生产工单的产品信息
    /// </summary>
    public class AfterSalesOrderItemDetailEto
    {
        /// <summary>
        /// OrderItemDetailID
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// 原部件编码ArticleID
        /// </summary>
        public string ArticleID { get; set; }
        /// <summary>
        /// 原部置零序列条码
        /// </summary>
        public string Barcode { get; set; }
        /// <summary>
        /// 原长
        /// </summary>
        public float Length { get; set; }
        /// <summary>
        /// 原宽
        /// </summary>
        public float Width { get; set; }
        /// <summary>
        /// 原厚
        /// </summary>
        public float Thk { get; set; }
        /// <summary>
        /// 原CEnd
        /// </summary>
        public float? Cleng { get; set; }
        /// <summary>
        /// 原CNC1条码
        /// </summary>
        public string CncBarcode1 { get; set; }
        /// <summary>
        /// 原CNC2条码
        /// </summary>
        public string CncBarcode2 { get; set; }
        /// <summary>
        /// 原数量
        /// </summary>
        public float Cnt { get; set; }
        /// <summary>
        /// 原CustomerPID
        /// </summary>
        public string Cpid { get; set; }
        /// <summary>
        /// 原cThk
        /// </summary>
        public float? Cthk { get; set; }
        /// <summary>
        /// 原cWidth
        /// </summary>
        public float? Cwidth { get; set; }
        /// <summary>
        /// 原ArtDescript1
        /// </summary>
        public string ArtDescript1 { get; set; }
        /// <summary>
        /// 原部件Name
        /// </summary>
        public string DetailName { get; set; }
        /// <summary>
        /// 原DetailType
        /// </summary>
        public int DetailType { get; set; }
        /// <summary>
        /// 原Discriminator
        /// </summary>
        public string Discriminator { get; set; }
        /// <summary>
        /// 原fLength
        /// </summary>
        public float? Fleng { get; set; }
        /// <summary>
        /// 原FThk
        /// </summary>
        public float? Fthk { get; set; }
        /// <summary>
        /// 原FWidth
        /// </summary>
        public float? Fwidth { get; set; }
        /// <summary>
        /// 原MatGrid
        /// </summary>
        public string Matgrid { get; set; }
        /// <summary>
        /// 原MatID
        /// </summary>
        public string Matid { get; set; }
        /// <summary>
        /// 原MatName
        /// </summary>
        public string Matname { get; set; }
        /// <summary>
        /// 原SalesOrderID;OrderID
        /// </summary>
        public string OrderId { get; set; }
        /// <summary>
        /// 售后订单号
        /// </summary>
        public string NewOrderId { get; set; }
        /// <summary>
        /// 原Routing
        /// </summary>
        public string Routing { get; set; }
        /// <summary>
        /// 原sysType
        /// </summary>
        public int? SysType { get; set; }
        /// <summary>
        /// 原Unit
        /// </summary>
        public string Unit { get; set; }
        /// <summary>
        /// The four PRFID values go together with PrfThk1 to PrfThk4 below by matching number. Keep
        /// them in the same order when filling or reading them, because nothing else in the type
        /// ties each one to its thickness.
        /// </summary>
        public string PRFID1 { get; set; }
        /// <summary>
        /// Same pairing as PRFID1, here with PrfThk2.
        /// </summary>
        public string PRFID2 { get; set; }
        /// <summary>
        /// Same pairing as PRFID1, here with PrfThk3.
        /// </summary>
        public string PRFID3 { get; set; }
        /// <summary>
        /// Same pairing as PRFID1, here with PrfThk4. The PrfThk values are non-nullable floats, so
        /// an unused slot reads as 0 rather than null.
        /// </summary>
        public string PRFID4 { get; set; }
        /// <summary>
        /// 订单明细备注信息
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 原ProductName
        /// </summary>
        public string ProductName { get; set; }
        /// <summary>
        /// 价格
        /// </summary>
        public decimal Price { get; set; }
        /// <summary>
        /// 追单价格
        /// </summary>
        public decimal AdditionalPrice { get; set; }
        /// <summary>
        /// 工单责任部门
        /// </summary>
        public string ResponsibleDepart { get; set; }
        /// <summary>
        /// 工单责任人
        /// </summary>
        public string ResponsiblePeople { get; set; }
        /// <summary>
        /// 售后生成生产工单信息Id
        /// </summary>
        public Guid? AfterSalesOrderDetailId { get; set; }
        /// <summary>
        /// 原订单部件Id
        /// </summary>
        public Guid? ItemDetailId { get; set; }
        /// <summary>
        /// 新部件条码
        /// </summary>
        public string NewBarcode { get; set; }
        /// <summary>
        /// 新CNC1条码
        /// </summary>
        public string NewCncBarcode1 { get; set; }
        /// <summary>
        /// 新CNC2条码
        /// </summary>
        public string NewCncBarcode2 { get; set; }
        /// <summary>
        /// 新框体1厚
        /// </summary>
        public float PrfThk1 { get; set; }
        /// <summary>
        /// 新框体2厚
        /// </summary>
        public float PrfThk2 { get; set; }
        /// <summary>
        /// 新框体3厚
        /// </summary>
        public float PrfThk3 { get; set; }
        /// <summary>
        /// 新框体4厚
        /// </summary>
        public float PrfThk4 { get; set; }
        /// <summary>
        /// 材料对应ERP编码
        /// </summary>
        public string RendErpMat { get; set; }
        /// <summary>
        /// 商品1信息
        /// </summary>
        public string ProductInfo1 { get; set; }
        /// <summary>
        /// 工艺路线解决方案编码
        /// </summary>
        public string SolutionConfigCode { get; set; }
        /// <summary>
        /// WS编码
        /// </summary>
        public string WSCode { get; set; }
        /// <summary>
        /// WS名称
        /// </summary>
        public string WSName { get; set; }
        /// <summary>
        /// 施工面积
        /// </summary>
        public float? AssemblyArea { get; set; }
    }
}
