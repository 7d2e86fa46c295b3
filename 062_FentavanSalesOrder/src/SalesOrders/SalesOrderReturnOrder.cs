using System;

namespace Fentavan.SalesOrder.SalesOrders
{
    /// <summary>
    /// One returned panel part; the size, thickness and PRF fields carry the part's dimensions and
    /// extras.
    /// </summary>
    public class SalesOrderReturnOrder
    {
        /// <summary>
        /// Defaults to Guid.Empty when the caller does not set it.
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// 对应生产单号
        /// </summary>
        public string ArticleID { get; set; }
        /// <summary>
        /// 板件条码
        /// </summary>
        public string Barcode { get; set; }
        /// <summary>
        /// 长度
        /// </summary>
        public float? Cleng { get; set; }
        /// <summary>
        /// CNC条码1
        /// </summary>
        public string CncBarcode1 { get; set; }
        /// <summary>
        /// CNC条码2
        /// </summary>
        public string CncBarcode2 { get; set; }
        /// <summary>
        /// 板件数量
        /// </summary>
        public float Cnt { get; set; }
        /// <summary>
        /// ERP物料代码
        /// </summary>
        public string Cpid { get; set; }
        /// <summary>
        /// 理论厚度
        /// </summary>
        public float? Cthk { get; set; }
        /// <summary>
        /// 理论宽度
        /// </summary>
        public float? Cwidth { get; set; }
        /// <summary>
        /// 条码部件名称
        /// </summary>
        public string DetailName { get; set; }
        /// <summary>
        /// 部件类型
        /// </summary>
        public int DetailType { get; set; }
        /// <summary>
        /// Carries a type discriminator value as plain text; nothing here checks it.
        /// </summary>
        public string Discriminator { get; set; }
        /// <summary>
        /// 定尺度长度
        /// </summary>
        public float? Fleng { get; set; }
        /// <summary>
        /// 定尺度厚度
        /// </summary>
        public float? Fthk { get; set; }
        /// <summary>
        /// 定尺度宽度
        /// </summary>
        public float? Fwidth { get; set; }
        /// <summary>
        /// 纹理
        /// </summary>
        public string Matgrid { get; set; }
        /// <summary>
        /// 物料编码
        /// </summary>
        public string Matid { get; set; }
        /// <summary>
        /// 物料名称
        /// </summary>
        public string Matname { get; set; }
        /// <summary>
        /// 对应生产单号
        /// </summary>
        public string OrderId { get; set; }
        /// <summary>
        /// 工艺
        /// </summary>
        public string Routing { get; set; }
        /// <summary>
        /// 部件类型系统号
        /// </summary>
        public int? SysType { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        public string Unit { get; set; }

        /// <summary>
        /// PRF附加号1 ;
        /// </summary>
        public string PRFID1 { get; set; }
        /// <summary>
        /// PRF附加号2
        /// </summary>
        public string PRFID2 { get; set; }
        /// <summary>
        /// PRF附加号3
        /// </summary>
        public string PRFID3 { get; set; }

        /// <summary>
        /// PRF附加号4
        /// </summary>
        public string PRFID4 { get; set; }

        public string Remark { get; set; }
        public string ProductName { get; set; }
        /// <summary>
        /// 单价
        /// </summary>
        public decimal Price { get; set; }
        /// <summary>
        /// 加价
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
        /// PRF附加厚度1
        /// </summary>
        public float PrfThk1 { get; set; }
        /// <summary>
        /// PRF附加厚度2
        /// </summary>
        public float PrfThk2 { get; set; }
        /// <summary>
        /// PRF附加厚度3
        /// </summary>
        public float PrfThk3 { get; set; }
        /// <summary>
        /// PRF附加厚度4
        /// </summary>
        public float PrfThk4 { get; set; }
        /// <summary>
        /// 碎单原ERP物料
        /// </summary>
        public string RendErpMat { get; set; }
        /// <summary>
        /// 基础配置标识
        /// </summary>
        public Guid? ItemDetailId { get; set; }
        /// <summary>
        /// Homag方案配置编码
        /// </summary>
        public string SolutionConfigCode { get; set; }

    }
}
