using Fentavan.ProductionScheduling.ProductionSolutions;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.WorkShop.ViewModels
{
    /// <summary>
    /// 工单详情模型
    /// </summary>
    public class WorkOrderDetailModel
    {
        /// <summary>
        /// 状态
        /// </summary>
        [Description("状态")]
        public WorkOrderDetailStatus Status { get; set; }

        /// <summary>
        /// 扫描时间
        /// </summary>
        [Description("扫描时间")]
        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
        public DateTime? ScanningDate { get; set; }

        /// <summary>
        /// 工单号
        /// </summary>
        [Description("工单号")]
        public string Wono { get; set; }

        /// <summary>
        /// 订单号
        /// </summary>
        [Description("订单号")]
        public string OrderId { get; set; }

        /// <summary>
        /// 操作工
        /// </summary>
        [Description("操作工")]
        public string OperatePeople { get; set; }

        /// <summary>
        /// 总数量
        /// </summary>
        [Description("总数量")]
        public int? TotalCnt { get; set; }

        /// <summary>
        /// 已扫描数量
        /// </summary>
        [Description("已扫描数量")]
        public int? ScanCnt { get; set; }

        /// <summary>
        /// UPI
        /// </summary>
        [Description("UPI")]
        public string Upi { get; set; }

        /// <summary>
        /// 开料长
        /// </summary>
        [Description("开料长")]
        public float? Cleng { get; set; }

        /// <summary>
        /// 开料宽
        /// </summary>
        [Description("开料宽")]
        public float? Cwidth { get; set; }

        /// <summary>
        /// 开料厚
        /// </summary>
        [Description("开料厚")]
        public float? Cthk { get; set; }

        /// <summary>
        /// 材料描述
        /// </summary>
        [Description("材料描述")]
        public string Matname { get; set; }

        /// <summary>
        /// 批次号
        /// </summary>
        [Description("批次号")]
        public string PlanNo { get; set; }

        /// <summary>
        /// 纹理
        /// </summary>
        [Description("纹理")]
        public string Matgrid { get; set; }

        /// <summary>
        /// 工艺路线
        /// </summary>
        [Description("工艺路线")]
        public string Routing { get; set; }

        //
        // 摘要:
        //     Id
        public string Id { get; set; }

        //
        // 摘要:
        //     租户Id
        public Guid? TenantId { get; set; }

        //
        // 摘要:
        //     机器组id
        [Display(AutoGenerateField = false)]
        public Guid? WorkGroupId { get; set; }

        /// <summary>
        /// 上一工序编码
        /// </summary>
        [Description("上一工序编码")]
        public string LastOPCode { get; set; }

        /// <summary>
        /// 上一工序状态
        /// </summary>
        [Description("上一工序状态")]
        public bool? LastOPStatus { get; set; }

        /// <summary>
        /// 下一工序编码
        /// </summary>
        [Description("下一工序编码")]
        public string NextOPCode { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        [Description("创建人")]
        public string Handler { get; set; }

        /// <summary>
        /// 上一工序时间
        /// </summary>
        [Description("上一工序时间")]
        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
        public DateTime? LastOPTime { get; set; }

        /// <summary>
        /// 生产时间
        /// </summary>
        [Description("生产时间")]
        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
        public int? ProductionTime { get; set; }

        /// <summary>
        /// 撤销人
        /// </summary>
        [Description("撤销人")]
        public string RetractHandler { get; set; }

        /// <summary>
        /// 撤销时间
        /// </summary>
        [Description("撤销时间")]
        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
        public DateTime? RetractDate { get; set; }

        /// <summary>
        /// 扫描类型
        /// </summary>
        [Description("扫描类型")]
        public string ScanType { get; set; }

        //
        // 摘要:
        //     名称2
        [Description("名称2")]
        public string DetailName { get; set; }

        //
        // 摘要:
        //     部件表Id
        [Description("部件表Id")]
        public Guid ItemDetailId { get; set; }

        //
        // 摘要:
        //     完工长
        [Description("完工长")]
        public float Fleng { get; set; }

        //
        // 摘要:
        //     完工宽
        [Description("完工宽")]
        public float Fwidth { get; set; }

        //
        // 摘要:
        //     完工厚
        [Description("完工厚")]
        public float Fthk { get; set; }

        //
        // 摘要:
        //     正面条码
        [Description("正面条码")]
        public string CncBarcode1 { get; set; }

        //
        // 摘要:
        //     反面条码
        [Description("反面条码")]
        public string CncBarcode2 { get; set; }

        //
        // 摘要:
        //     条形码
        [Description("条形码")]
        public string Barcode { get; set; }

        //
        // 摘要:
        //     封边1
        [Description("封边1")]
        public string Prf1 { get; set; }

        //
        // 摘要:
        //     封边2
        [Description("封边2")]
        public string Prf2 { get; set; }

        //
        // 摘要:
        //     封边3
        [Description("封边3")]
        public string Prf3 { get; set; }

        //
        // 摘要:
        //     封边4
        [Description("封边4")]
        public string Prf4 { get; set; }

        //
        // 摘要:
        //     材料
        [Description("材料")]
        public string Matid { get; set; }

        //
        // 摘要:
        //     工单Id
        [Description("工单Id")]
        public Guid? WorkOrderId { get; set; }

        //
        // 摘要:
        //     机器表Id
        [Description("机器表Id")]
        public Guid? MachineId { get; set; }

        /// <summary>
        /// 部件工艺路线内容
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string CurrentOPCode { get; set; }

        /// <summary>
        /// 部件类型（整件： 0 ，中途件： 1）
        /// </summary>
        public string Single { get; set; }

        /// <summary>
        /// 门板封边信息 （JSON数据展示 , 1：未封边，2：正封边，3反封边，4正反封边）
        /// </summary>
        public string EdgeInfo { get; set; }

        /// <summary>
        /// 柜体名称
        /// </summary>
        [Description("柜体名称")]
        public string ProductName { get; set; }

        /// <summary>
        /// Shown in generated columns, while MDName below is hidden.
        /// </summary>
        public string MDCode { get; set; }
        [Display(AutoGenerateField = false)]
        public string MDName { get; set; }

        /// <summary>
        /// 是否需要上传图片
        /// </summary>
        public bool IsUploadPictures { get; set; }

        /// <summary>
        /// 该工单是否包含特殊板件
        /// </summary>
        public string SpecialProcess { get; set; }

        /// <summary>
        /// 客户
        /// </summary>
        public string Customer { get; set; }

        /// <summary>
        /// 客户销售单号
        /// </summary>
        public string SalesOrderNo { get; set; }

        //
        // 摘要:
        //     工程订单扩展字段1
        public string OrderExtendInfo1 { get; set; }

        //
        // 摘要:
        //     工程订单扩展字段2
        public string OrderExtendInfo2 { get; set; }

        //
        // 摘要:
        //     工程订单扩展字段3
        public string OrderExtendInfo3 { get; set; }

        //
        // 摘要:
        //     工程订单扩展字段4
        public string OrderExtendInfo4 { get; set; }

        //
        // 摘要:
        //     工程订单扩展字段5
        public string OrderExtendInfo5 { get; set; }
        [Display(AutoGenerateField = false)]
        public DateTime CreationTime { get; set; }
        [Display(AutoGenerateField = false)]
        public Guid? CreatorId { get; set; }
        [Display(AutoGenerateField = false)]
        public DateTime? LastModificationTime { get; set; }
        [Display(AutoGenerateField = false)]
        public Guid? LastModifierId { get; set; }
    }

    /// <summary>
    /// Lighter row model of a scanned part for work order lists. The audit fields are kept but
    /// hidden.
    /// </summary>
    public class WorkOrderListModel
    {
        /// <summary>
        /// 状态
        /// </summary>
        [Description("状态")]
        public virtual WorkOrderDetailStatus Status { get; set; }

        /// <summary>
        /// 扫描类型
        /// </summary>
        [Description("扫描类型")]
        public virtual string ScanType { get; set; }

        /// <summary>
        /// 扫描时间
        /// </summary>
        [Description("扫描时间")]
        public virtual DateTime? ScanningDate { get; set; }

        /// <summary>
        /// UPI
        /// </summary>
        [Description("UPI")]
        public virtual string Upi { get; set; }

        /// <summary>
        /// 工单号
        /// </summary>
        [Description("工单号")]
        public string Wono { get; set; }

        /// <summary>
        /// 订单号
        /// </summary>
        [Description("订单号")]
        public string OrderId { get; set; }

        /// <summary>
        /// 批次号
        /// </summary>
        [Description("批次号")]
        public string PlanNo { get; set; }

        /// <summary>
        /// 已扫描数量
        /// </summary>
        [Description("已扫描数量")]
        public virtual int? ScanCnt { get; set; }

        /// <summary>
        /// 总数量
        /// </summary>
        [Description("总数量")]
        public virtual int? TotalCnt { get; set; }

        /// <summary>
        /// 名称2
        /// </summary>
        [Description("名称2")]
        public virtual string DetailName { get; set; }

        /// <summary>
        /// 开料长
        /// </summary>
        [Description("开料长")]
        public virtual float? Cleng { get; set; }

        /// <summary>
        /// 开料宽
        /// </summary>
        [Description("开料宽")]
        public virtual float? Cwidth { get; set; }

        /// <summary>
        /// 开料厚
        /// </summary>
        [Description("开料厚")]
        public virtual float? Cthk { get; set; }

        /// <summary>
        /// 材料描述
        /// </summary>
        [Description("材料描述")]
        public virtual string Matname { get; set; }

        /// <summary>
        /// 操作工
        /// </summary>
        [Description("操作工")]
        public virtual string OperatePeople { get; set; }

        /// <summary>
        /// 工艺路线
        /// </summary>
        [Description("工艺路线")]
        public virtual string Routing { get; set; }

        /// <summary>
        /// 分单号
        /// </summary>
        [Description("分单号")]
        public string Single { get; set; }

        /// <summary>
        /// 柜体名称
        /// </summary>
        [Description("柜体名称")]
        public string ProductName { get; set; }

        /// <summary>
        /// 是否需要上传图片
        /// </summary>
        public bool IsUploadPictures { get; set; }
        /// <summary>
        /// Shown without a Description attribute, so the column header falls back to the property
        /// name.
        /// </summary>
        public string MDCode { get; set; }

        public string SalesOrderNo { get; set; }

        //
        // 摘要:
        //     工程订单扩展字段1
        public string OrderExtendInfo1 { get; set; }

        //
        // 摘要:
        //     工程订单扩展字段2
        public string OrderExtendInfo2 { get; set; }

        //
        // 摘要:
        //     工程订单扩展字段3
        public string OrderExtendInfo3 { get; set; }

        //
        // 摘要:
        //     工程订单扩展字段4
        public string OrderExtendInfo4 { get; set; }

        //
        // 摘要:
        //     工程订单扩展字段5
        public string OrderExtendInfo5 { get; set; }
        [Display(AutoGenerateField = false)]
        public DateTime CreationTime { get; set; }
        [Display(AutoGenerateField = false)]
        public Guid? CreatorId { get; set; }
        [Display(AutoGenerateField = false)]
        public DateTime? LastModificationTime { get; set; }
        [Display(AutoGenerateField = false)]
        public Guid? LastModifierId { get; set; }
    }
}
