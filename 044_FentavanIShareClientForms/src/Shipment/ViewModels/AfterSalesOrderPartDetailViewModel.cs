using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.Shipment.ViewModels
{
    /// <summary>
    /// Part row for one after-sales order detail, linked to its parent through the hidden
    /// AfterSalesOrderDetailId. Unlike the row above, the over-cut and processed sizes, profile
    /// thicknesses, ERP material, routing and material name are shown. They are non-nullable floats
    /// here, so an unset size shows 0 rather than blank. The old and new bottom processing codes
    /// sit side by side so a replaced part can be compared with the original. OrderItemId and
    /// ItemDetailId are hidden nullable Guids and may be absent.
    /// </summary>
    public class AfterSalesOrderPartDetailViewModel
    {
        /// <summary>
        /// 主键
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }
        /// <summary>
        /// 原生产订单号
        /// </summary>
        public string OrderId { get;  set; }
        /// <summary>
        /// 新生产订单号
        /// </summary>
        public string NewOrderId { get;  set; }
        /// <summary>
        /// 原UpiCode
        /// </summary>
        public string Barcode { get;  set; }
        /// <summary>
        /// 新UpiCode
        /// </summary>
        public string NewBarcode { get;  set; }
        /// <summary>
        /// 加工碼（底）
        /// </summary>
        public string CncBarcode2 { get;  set; }
        /// <summary>
        /// 新加工碼（底）
        /// </summary>
        public string NewCncBarcode2 { get;  set; }
        /// <summary>
        /// 零件描述1
        /// </summary>
        public string ArtDescript1 { get; set; }
        /// <summary>
        /// 零件名称(Description)
        /// </summary>
        public string DetailName { get;  set; }
        /// <summary>
        /// 超采长度(mm)
        /// </summary>
        public float Fleng { get; set; }
        /// <summary>
        /// 超采宽度(mm)
        /// </summary>
        public float Fwidth { get; set; }
        /// <summary>
        /// 超采厚度(mm)
        /// </summary>
        public float Fthk { get; set; }
        /// <summary>
        /// 加工后长度(mm)
        /// </summary>
        public float Cleng { get; set; }
        /// <summary>
        /// 加工后宽度(mm)
        /// </summary>
        public float Cwidth { get; set; }
        /// <summary>
        /// 加工后厚度(mm)
        /// </summary>
        public float Cthk { get; set; }
        /// <summary>
        /// 零件数量
        /// </summary>
        public float Cnt { get; set; }
        /// <summary>
        /// PrfThk1
        /// </summary>
        public float PrfThk1 { get;  set; }
        /// <summary>
        /// PrfThk2
        /// </summary>
        public float PrfThk2 { get;  set; }
        /// <summary>
        /// PrfThk3
        /// </summary>
        public float PrfThk3 { get;  set; }
        /// <summary>
        /// PrfThk4
        /// </summary>
        public float PrfThk4 { get;  set; }
        /// <summary>
        /// RendErpMat
        /// </summary>
        public string RendErpMat { get;  set; }
        /// <summary>
        /// 零件生产路径
        /// </summary>
        public string Routing { get;  set; }
        /// <summary>
        /// 订单备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 零件项目描述
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid? ItemDetailId { get;  set; }
        /// <summary>
        /// 零件编号
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string ArticleID { get; set; }
        /// <summary>
        /// 加工碼（顶）
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string CncBarcode1 { get; set; }
        /// <summary>
        /// 方案编号
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string Cpid { get;  set; }
        /// <summary>
        /// 零件类型
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int DetailType { get; set; }
        /// <summary>
        /// 零件类型 体或者面
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string Discriminator { get; set; }
        /// <summary>
        /// 零件材料GRID
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string Matgrid { get; set; }
        /// <summary>
        /// 材料ID
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string Matid { get; set; }
        /// <summary>
        /// 材料名称
        /// </summary>
        public string MatName { get; set; }
        /// <summary>
        /// 接收配置文件类型
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int? SysType { get; set; }
        /// <summary>
        /// 零件单位
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string Unit { get; set; }
        /// <summary>
        /// Profile Top ID
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string PRFID1 { get; set; }
        /// <summary>
        /// Profile Left ID
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string PRFID2 { get; set; }
        /// <summary>
        /// Profile Right ID
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string PRFID3 { get; set; }
        /// <summary>
        /// Profile Bottom ID
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string PRFID4 { get; set; }
        /// <summary>
        /// 成品材料名称
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string ProductName { get; set; }
        /// <summary>
        /// 片材单价
        /// </summary>
        [Display(AutoGenerateField = false)]
        public decimal Price { get; set; }
        /// <summary>
        /// 片材附加价格（当选用某一附加功能时）
        /// </summary>
        [Display(AutoGenerateField = false)]
        public decimal AdditionalPrice { get; set; }
        /// <summary>
        /// 责任部门
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string ResponsibleDepart { get; set; }
        /// <summary>
        /// 责任人
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string ResponsiblePeople { get; set; }
        /// <summary>
        /// 售后订单详情Id
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid? AfterSalesOrderDetailId { get; set; }
        /// <summary>
        /// 生产条码详情
        /// </summary>
        public string ProductInfo1 { get; set; }
        /// <summary>
        /// 初始包装条码号
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid? OrderItemId { get; set; }
        /// <summary>
        /// 条码规则，配置方案
        /// </summary>
        public string SolutionConfigCode { get;  set; }
        /// <summary>
        /// 工作站代码
        /// </summary>
        public string WSCode { get;  set; }
        /// <summary>
        /// 工作站名称
        /// </summary>
        public string WSName { get;  set; }
        /// <summary>
        /// 面积
        /// </summary>
        public float? AssemblyArea { get;  set; }
        /// <summary>
        /// 责任方
        /// </summary>
        public string ResponsibleParty { get;  set; }
        /// <summary>
        /// 售后责任原因
        /// </summary>
        public string AfterSalesReasons { get; set; }
        /// <summary>
        /// 处理结果
        /// </summary>
        public string ProcessingResult { get; set; }
    }
}
