using Fentavan.EngineeringOrder;
using JetBrains.Annotations;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.EngineerWorkOrderDetails
{
    /// <summary>
    /// 工单详情
    /// </summary>
    public class EngineerWorkOrderDetailCreateDto
    {
        /// <summary>
        /// 个性化标签代码
        /// </summary>
        [StringLength(32)]
        [CanBeNull]
        public string? Barcode { get; set; }
        /// <summary>
        /// 个性化标签-长度
        /// </summary>
        public float? Cleng { get; set; }
        /// <summary>
        /// 个性化标签代码
        /// </summary>
        [StringLength(32)]
        [CanBeNull]
        public string? CncBarcode1 { get; set; }
        /// <summary>
        /// 个性化标签代码
        /// </summary>
        [StringLength(32)]
        [CanBeNull]
        public string? CncBarcode2 { get; set; }
        /// <summary>
        /// 个性化标签-厚度
        /// </summary>
        public float? Cthk { get; set; }
        /// <summary>
        /// 最后工序,最优化工完成后工序变为空，以此做判断|20220801
        /// </summary>
        [StringLength(20)]
        [CanBeNull]
        public string? CurrentOPCode { get; set; }
        /// <summary>
        /// 个性化标签-宽度
        /// </summary>
        public float? Cwidth { get; set; }
        /// <summary>
        /// 部件名
        /// </summary>
        [StringLength(255)]
        [CanBeNull]
        public string? DetailName { get; set; }
        /// <summary>
        /// 最终长度
        /// </summary>
        [Required]
        public float Fleng { get; set; }
        /// <summary>
        /// 最终厚度
        /// </summary>
        [Required]
        public float Fthk { get; set; }
        /// <summary>
        /// 最终宽度
        /// </summary>
        [Required]
        public float Fwidth { get; set; }
        /// <summary>
        /// 操作者
        /// </summary>
        [StringLength(30)]
        [CanBeNull]
        public string? Handler { get; set; }
        /// <summary>
        /// Item_Detail 表-Id
        /// </summary>
        public Guid? ItemDetailId { get; set; }
        /// <summary>
        /// 最后一个工位
        /// </summary>
        [StringLength(20)]
        [CanBeNull]
        public string? LastOPCode { get; set; }
        /// <summary>
        /// 是否已完成最后个工位标识
        /// </summary>
        public bool? LastOPStatus { get; set; }
        /// <summary>
        /// 最后加工时间
        /// </summary>
        public DateTime? LastOPTime { get; set; }
        /// <summary>
        /// 加工设备
        /// </summary>
        public Guid? MachineId { get; set; }
        /// <summary>
        /// part中所用材料的颗粒定向性
        /// </summary>
        [StringLength(50)]
        [CanBeNull]
        public string? Matgrid { get; set; }
        /// <summary>
        /// part中所用材料的序列号
        /// </summary>
        [StringLength(50)]
        [CanBeNull]
        public string? Matid { get; set; }
        /// <summary>
        /// 材料名
        /// </summary>
        [StringLength(100)]
        [CanBeNull]
        public string? Matname { get; set; }
        /// <summary>
        /// 下一步工序
        /// </summary>
        [StringLength(20)]
        [CanBeNull]
        public string? NextOPCode { get; set; }
        /// <summary>
        /// 操作员
        /// </summary>
        [StringLength(100)]
        [CanBeNull]
        public string? OperatePeople { get; set; }
        /// <summary>
        /// 原始订单ID
        /// </summary>
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        /// <summary>
        /// 计划单号
        /// </summary>
        [Required]
        [StringLength(40)]
        public string PlanNo { get; set; }
        /// <summary>
        /// 个性化标签
        /// </summary>
        [StringLength(32)]
        [CanBeNull]
        public string? Prf1 { get; set; }
        /// <summary>
        /// 个性化标签
        /// </summary>
        [StringLength(32)]
        [CanBeNull]
        public string? Prf2 { get; set; }
        /// <summary>
        /// 个性化标签
        /// </summary>
        [StringLength(32)]
        [CanBeNull]
        public string? Prf3 { get; set; }
        /// <summary>
        /// 个性化标签
        /// </summary>
        [StringLength(32)]
        [CanBeNull]
        public string? Prf4 { get; set; }
        /// <summary>
        /// 生产时间
        /// </summary>
        public int? ProductionTime { get; set; }
        /// <summary>
        /// 撤单日期
        /// </summary>
        public DateTime? RetractDate { get; set; }
        /// <summary>
        /// 操作处理
        /// </summary>
        [StringLength(100)]
        [CanBeNull]
        public string? RetractHandler { get; set; }
        /// <summary>
        /// Routing参数
        /// </summary>
        [StringLength(500)]
        [CanBeNull]
        public string? Routing { get; set; }
        /// <summary>
        /// 拆单数量
        /// </summary>
        public int? ScanCnt { get; set; }
        /// <summary>
        /// 拆单时间
        /// </summary>
        public DateTime? ScanningDate { get; set; }
        /// <summary>
        /// 扫描类型
        /// </summary>
        [StringLength(50)]
        [CanBeNull]
        public string? ScanType { get; set; }
        /// <summary>
        /// 工单-详情状态
        /// </summary>
        [Required]
        public int Status { get; set; }
        /// <summary>
        /// 总数量
        /// </summary>
        public int? TotalCnt { get; set; }
        /// <summary>
        /// UPI
        /// </summary>
        [StringLength(32)]
        [CanBeNull]
        public string? Upi { get; set; }
        /// <summary>
        /// 工单-详情
        /// </summary>
        [Required]
        [StringLength(30)]
        public string Wono { get; set; }
        /// <summary>
        /// 工单表-ID
        /// </summary>
        public Guid? EngineerWorkOrderId { get; set; }
        /// <summary>
        /// 标记此部件是否是单独生成的部件
        /// </summary>
        public string? Single { get; set; }
        /// <summary>
        /// 从“Item”表“ProductName”列中获取的产品代码
        /// </summary>
        public virtual string? ProductName { get; set; }

        /// <summary>
        /// 是否重刻
        /// </summary>
        public bool? IsRework { get; set; }
        /// <summary>
        /// 是否需要先传照片
        /// </summary>
        public bool IsUploadPictures { get; set; }
    }
}
