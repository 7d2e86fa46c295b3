using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.Shipment.ViewModels
{
    /// <summary>
    /// Replacement-part row for one after-sales order detail, tied to its parent through the hidden
    /// AfterSalesOrderDetailId. Only the order numbers, old and new codes, descriptions, plan
    /// number, article id, count, size, remark, configuration code, workstation and area get
    /// generated columns. The processing sizes, over-cut sizes, materials, profile ids and
    /// thicknesses, prices and responsibility fields are carried hidden. Cnt, Length and Width are
    /// non-nullable floats and show 0 when unset. The nullable sizes Cleng, Cthk, Cwidth, Fleng,
    /// Fthk and Fwidth stay blank when unset.
    /// </summary>
    public class AfterSalesOrderMetalDetailViewModel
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
        /// 原uniCode
        /// </summary>
        public string Barcode { get;  set; }
        /// <summary>
        /// 新uniCode
        /// </summary>
        public string NewBarcode { get;  set; }
        /// <summary>
        /// 零件描述1
        /// </summary>
        public string ArtDescript1 { get; set; }
        /// <summary>
        /// 零件名称
        /// </summary>
        public string DetailName { get;  set; }
        /// <summary>
        /// 方案编号
        /// </summary>
        public string Cpid { get;  set; }
        /// <summary>
        /// 零件编号
        /// </summary>
        public string ArticleID { get;  set; }
        /// <summary>
        /// 数量
        /// </summary>
        public float Cnt { get;  set; }
        /// <summary>
        /// 长度
        /// </summary>
        public float Length { get; set; }
        /// <summary>
        /// 宽度
        /// </summary>
        public float Width { get;  set; }
        /// <summary>
        /// 订单备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// Kept out of generated columns and carries no summary of its own. It is a non-nullable
        /// Guid, so it holds Guid.Empty when the source gives none.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid Catalog { get; set; }
        /// <summary>
        /// 零件Guid
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid Part { get; set; }
        /// <summary>
        /// 前加工细节Id
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid? ItemDetailId { get;  set; }
        /// <summary>
        /// 加工后长度(mm)
        /// </summary>
        [Display(AutoGenerateField = false)]
        public float? Cleng { get;  set; }
        /// <summary>
        /// 加工碼（顶）
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string CncBarcode1 { get; set; }
        /// <summary>
        /// 加工碼（底）
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string CncBarcode2 { get; set; }
        /// <summary>
        /// 加工厚度(mm)
        /// </summary>
        [Display(AutoGenerateField = false)]
        public float? Cthk { get; set; }
        /// <summary>
        /// 加工寬度(mm)
        /// </summary>
        [Display(AutoGenerateField = false)]
        public float? Cwidth { get; set; }
        /// <summary>
        /// 零件类型
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int DetailType { get; set; }
        /// <summary>
        /// 面/体类型
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string Discriminator { get; set; }
        /// <summary>
        /// 超采长度(mm)
        /// </summary>
        [Display(AutoGenerateField = false)]
        public float? Fleng { get; set; }
        /// <summary>
        /// 超采厚度(mm)
        /// </summary>
        [Display(AutoGenerateField = false)]
        public float? Fthk { get; set; }
        /// <summary>
        /// 超采宽度(mm)
        /// </summary>
        [Display(AutoGenerateField = false)]
        public float? Fwidth { get; set; }
        /// <summary>
        /// 零件材料Grid
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string Matgrid { get; set; }
        /// <summary>
        /// 材料号
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string Matid { get; set; }
        /// <summary>
        /// 材料名称
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string Matname { get; set; }
        /// <summary>
        /// 生产状态
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string Routing { get; set; }
        /// <summary>
        /// 配置类型
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int? SysType { get; set; }
        /// <summary>
        /// 单位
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
        /// PRF材料板厚1
        /// </summary>
        [Display(AutoGenerateField = false)]
        public float PrfThk1 { get; set; }
        /// <summary>
        /// PRF材料板厚2
        /// </summary>
        [Display(AutoGenerateField = false)]
        public float PrfThk2 { get; set; }
        /// <summary>
        /// PRF材料板厚3
        /// </summary>
        [Display(AutoGenerateField = false)]
        public float PrfThk3 { get; set; }
        /// <summary>
        /// PRF材料板厚4
        /// </summary>
        [Display(AutoGenerateField = false)]
        public float PrfThk4 { get; set; }
        /// <summary>
        /// ERP料号
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string RendErpMat { get; set; }
        /// <summary>
        /// 条码规则：配置方案
        /// </summary>
        public string SolutionConfigCode { get; set; }
        /// <summary>
        /// 工作站代码
        /// </summary>
        public string WSCode { get; set; }
        /// <summary>
        /// 工作站描述
        /// </summary>
        public string WSName { get; set; }
        /// <summary>
        /// 面积
        /// </summary>
        public float? AssemblyArea { get; set; }
    }
}
