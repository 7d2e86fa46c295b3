using System;
using Fentavan.iShare.Client;
using Fentavan.SplitOrder.Orders;

using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Batchs.ViewModels
{
    /// <summary>
    /// 按订单拆分审核的xaml实体模型
    /// </summary>
    public class OrderViewModel
    {
        /// <summary>
        /// 订单ID
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 订单ID
        /// </summary>
        public string OrderId { get; set; }

        /// <summary>
        /// 接单人
        /// </summary>
        public string Handler { get; set; }

        /// <summary>
        /// 数据审核人
        /// </summary>
        public string DataAuditor { get; set; }

        /// <summary>
        /// 图纸审核人
        /// </summary>
        public string DwgAuditor { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public AuditStatus AuditStatus { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? DateCreate { get; set; }

        /// <summary>
        /// 急件
        /// </summary>
        public bool IsUrgent { get; set; }

        /// <summary>
        /// 瓦楞订单
        /// </summary>
        public bool IsWccOrder { get; set; }

        /// <summary>
        /// Nullable, so null means no value was recorded. It is a separate field from DateCreate
        /// and CreationTime, and setting one does not update the others.
        /// </summary>
        public DateTime? Lchange { get; set; }

        /// <summary>
        /// 订单描述
        /// </summary>
        public string Comm { get; set; }
        /// <summary>
        /// 民工
        /// </summary>
        public string Articleno { get; set; }
        /// <summary>
        /// 操作员账号
        /// </summary>
        public string Employee { get; set; }
        /// <summary>
        /// 客户
        /// </summary>
        public string Customer { get; set; }
        /// <summary>
        /// Type
        /// </summary>
        public string Client { get; set; }
        /// <summary>
        /// Stile
        /// </summary>
        public string Program { get; set; }
        /// <summary>
        /// Non-nullable int, so it reads 0 when never assigned. A real count of zero cannot be told
        /// apart from an unset value.
        /// </summary>
        public int ProductCnt { get; set; }
        /// <summary>
        /// 结构颜色
        /// </summary>
        public string Colour1 { get; set; }
        /// <summary>
        /// 表面颜色1
        /// </summary>
        public string Colour2 { get; set; }
        /// <summary>
        /// 表面颜色2
        /// </summary>
        public string Colour3 { get; set; }
        /// <summary>
        /// 表面颜色3
        /// </summary>
        public string Colour4 { get; set; }
        /// <summary>
        /// 表面颜色4
        /// </summary>
        public string Colour5 { get; set; }
        /// <summary>
        /// OrderInfo1 through OrderInfo7 have no meaning set in this model and are carried as plain
        /// text. Keep the numbering intact, because OrderInfo8 to OrderInfo10 continue the same
        /// sequence with documented meanings.
        /// </summary>
        public string OrderInfo1 { get; set; }
        public string OrderInfo2 { get; set; }
        public string OrderInfo3 { get; set; }
        public string OrderInfo4 { get; set; }
        public string OrderInfo5 { get; set; }
        public string OrderInfo6 { get; set; }
        public string OrderInfo7 { get; set; }
        /// <summary>
        /// 推单门铰孔类型
        /// </summary>
        public string OrderInfo8 { get; set; }
        /// <summary>
        /// 推单特殊数据1
        /// </summary>
        public string OrderInfo9 { get; set; }
        /// <summary>
        /// 推单特殊数据2
        /// </summary>
        public string OrderInfo10 { get; set; }
        /// <summary>
        /// Non-nullable like ProductCnt, so it defaults to 0 when not supplied. It is a separate
        /// count from ProductCnt, and nothing here keeps the two in step.
        /// </summary>
        public int OrderCnt { get; set; }
        /// <summary>
        /// 交货日期
        /// </summary>
        public DateTime? DeliveryDate { get; set; }
        /// <summary>
        /// 出货日期
        /// </summary>
        public DateTime? ShippingDate { get; set; }
        /// <summary>
        /// 计划入库日期
        /// </summary>
        public DateTime? WarehousDate { get; set; }
        /// <summary>
        /// 短标签文字信息
        /// </summary>
        public string TextShort { get; set; }
        /// <summary>
        /// 长标签文字信息
        /// </summary>
        public string TextLong { get; set; }
        /// <summary>
        /// Plain int status, held next to the AuditStatus enum and OrderStatusId. The three are
        /// independent properties, and nothing in this class derives one from another.
        /// </summary>
        public int Status { get; set; }
        /// <summary>
        /// 是否异常
        /// </summary>
        public bool? IsException { get; set; }
        /// <summary>
        /// 异常时间
        /// </summary>
        public DateTime? ExceptionDate { get; set; }
        /// <summary>
        /// 包装尺寸类型
        /// </summary>
        public int? PackageType { get; set; }
        /// <summary>
        /// 包装数量
        /// </summary>
        public int? PackageQtys { get; set; }
        /// <summary>
        /// 确认人
        /// </summary>
        public string Admiter { get; set; }
        /// <summary>
        /// 确认日期时间
        /// </summary>
        public DateTime AdmitDate { get; set; }
       /// <summary>
       /// 出厂日期
       /// </summary>
        public DateTime? ActualDeliveryDate { get; set; }
        /// <summary>
        /// 发货与否
        /// </summary>
        public bool? IsShip { get; set; }
        /// <summary>
        /// 操作人
        /// </summary>
        public string OperatePeople { get; set; }
        /// <summary>
        /// 加工日期时间
        /// </summary>
        public DateTime? ProcessTime { get; set; }
        /// <summary>
        /// 物流公司
        /// </summary>
        public string Logistics { get; set; }
        /// <summary>
        /// 物流电话
        /// </summary>
        public string LogisticsTel { get; set; }
        /// <summary>
        /// 发货备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 车牌
        /// </summary>
        public string NumberPlate { get; set; }
        /// <summary>
        /// 生产订单类别 标准Standard = 1 定制Special= 2
        /// </summary>
        public ProductionType ProductionType { get; set; }
      
        /// <summary>
        /// 门板色-门板号
        /// </summary>
        public string DoorColour { get; set; }
        /// <summary>
        /// 多层结构物料编号
        /// </summary>
        public string LevelIndex { get; set; }
      
        /// <summary>
        /// 获取或设置审核人 
        /// </summary>
        public string AuditName { get; set; }
        /// <summary>
        /// 获取或设置DPC添加的房间名
        /// </summary>
        public string RoomName { get; set; }
        /// <summary>
        /// 获取或设置首柜编号
        /// </summary>
        public string FCode { get; set; }
      
        /// <summary>
        /// 是否关单
        /// </summary>
        public bool IsClose { get; set; }
        /// <summary>
        /// 关闭人
        /// </summary>
        public string ClosingPerson { get; set; }
        /// <summary>
        /// 关闭时间
        /// </summary>
        public DateTime? ClosingTime { get; set; }
        /// <summary>
        /// 工厂
        /// </summary>
        public Guid? FactoryId { get; set; }
        /// <summary>
        ///订单状态
        /// </summary>
        public Guid? OrderStatusId { get; set; }
       /// <summary>
        /// 飘色1-订单消耗其中 "结构件颜色+表面板颜色5(工艺中无板材需求)"对应的封边面积
       /// </summary>
        public decimal? MatColourArea1 { get; set; }
        /// <summary>
        ///飘色2-订单消耗其中 "门板色色+铰链孔板材颜色"(7+8)对应的封边面积
        /// </summary>
        public decimal? MatColourArea2 { get; set; }
        /// <summary>
        /// 是否生成排产方案
        /// </summary>
        public bool IsCreateProductionSolution { get; set; }
        /// <summary>
        /// 销售单Id
        /// </summary>
        public Guid? SalesOrderId { get; set; }
        /// <summary>
        /// 销售单No
        /// </summary>
        public string SalesOrderNo { get; set; }
      

        /// <summary>
        /// Nullable count, so null means the value was not supplied and 0 means a supplied count of
        /// zero. Code reading it has to handle both cases.
        /// </summary>
        public int? InBoundCount { get; set; }
        
        /// <summary>
        /// Same null versus zero rule as InBoundCount. Nothing here relates the two counts to each
        /// other or to OrderCnt.
        /// </summary>
        public int? OutBoundCount { get; set; }

        /// <summary>
        /// Kept apart from DateCreate, and both are nullable. Either one may be null while the
        /// other holds a value.
        /// </summary>
        public DateTime? CreationTime { get; set; }
    }
 

    /// <summary>
    /// Groups an order with its status and extension models so all three travel together. No
    /// constructor sets them, so each property is null until assigned.
    /// </summary>
    public class OrderWithCreateBatchPropertiesViewModel
    {
        /// <summary>
        /// Null until assigned; consumers must check it before reading status fields.
        /// </summary>
        public OrderStatusViewModel OrderStatus { get; set;}
        /// <summary>
        /// Null until assigned, like OrderStatus.
        /// </summary>
        public OrderExtendViewModel OrderExtend { get; set; }
        /// <summary>
        /// Null until assigned; this is the OrderViewModel defined above, not a copy of its fields.
        /// </summary>
        public OrderViewModel Order { get; set; }
    }

    /// <summary>
    /// Values collected when confirming a batch. Nothing in this class checks that
    /// ProductionStartDate is on or before ProductionEndDate.
    /// </summary>
    public class ConfirmBatchViewModel
    {
        /// <summary>
        /// Plain string with no format check here, so it may be null or empty.
        /// </summary>
        public string PlanNo { get; set; }
        /// <summary>
        /// Non-nullable DateTime, so it holds DateTime.MinValue if never assigned rather than null.
        /// </summary>
        public DateTime ProductionStartDate { get; set; }
        /// <summary>
        /// Non-nullable like ProductionStartDate, so an unset end date reads as DateTime.MinValue.
        /// It can also be earlier than the start date, since nothing here prevents it.
        /// </summary>
        public DateTime ProductionEndDate { get; set; }
    }

    /// <summary>
    ///  排产方案批次的xaml实体模型
    /// </summary>
    public class ProductionSolutionBatchBrowseViewModel
    {
        /// <summary>
        ///Id
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// 优化参数(当前批次所对应的优化参数)
        /// </summary>
        public string OptParameter { get; set; }
        /// <summary>
        /// 剩余片数(主余料,次余料的片数总计)
        /// </summary>
        public int? RemainingQty { get; set; }
        /// <summary>
        /// 板材利用率
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double? BoardsUtilization { get; set; }
        /// <summary>
        /// 余料率(m2/%)
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double? Remaining { get; set; }
        /// <summary>
        /// 废料面积
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double? Scrap2 { get; set; }
        /// <summary>
        /// 使用余料片数
        /// </summary>
        public int? UsedRemainingQty { get; set; }
        /// <summary>
        /// 使用板材片数(计算方式BoardQtys- UsedRemainingQty)
        /// </summary>
        public int? UsedBoardQty { get; set; }
        /// <summary>
        /// 裁切批次
        /// </summary>
        public string SplitNumber { get; set; }
        /// <summary>
        /// 结构件价值
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double? Cost2 { get; set; }
        /// <summary>
        /// 废料面积率(m2/%)
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double? Scrap { get; set; }
        /// <summary>
        /// 锯参数
        /// </summary>
        public string SawParameter { get; set; }
        /// <summary>
        /// 循环(次)
        /// </summary>
        public int? Cycle { get; set; }
        /// <summary>
        /// 板材片数
        /// </summary>
        public int? BoardQtys { get; set; }
        /// <summary>
        /// 构件片数
        /// </summary>
        public int? PartQtys { get; set; }
        /// <summary>
        /// 裁件价值
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double? Cost { get; set; }
        /// <summary>
        /// 总工时(H)
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double? TotalHours { get; set; }
        /// <summary>
        /// 投裁面积(m2)
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double? Boardm2 { get; set; }
        /// <summary>
        /// 开件面积(M2)
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double? ProductedPartm2 { get; set; }
        /// <summary>
        /// 切割文件名
        /// </summary>
        public string CutFile { get; set; }
        /// <summary>
        /// 批次
        /// </summary>
        public string Batch { get; set; }
        /// <summary>
        /// 批次顺序索引
        /// </summary>
        public ushort? BatchIndex { get; set; }

        /// <summary>
        /// 锯切方案号，格式：计划编组号 + 批次顺序索引
        /// </summary>
        public string SolutionNo { get; set; }
        /// <summary>
        /// 图片总数
        /// </summary>
        public int? PictureQtys { get; set; }
        /// <summary>
        /// 外键——对应iShare系统的排产方案批次表(排产方案批次)的主键Id
        /// </summary>
        public Guid? ProductionSolutionId { get; set; }
    }
    /// <summary>
    /// 排产方案批次锯图的xaml实体模型
    /// </summary>
    public class ProductionSolutionSawPictureBrowseViewModel
    {
        /// <summary>
        /// Id
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 批次方案号  格式 ： 计划编组号 + 批次顺序索引
        /// </summary>
        public string SolutionNo { get; set; }

        /// <summary>
        /// 批次顺序索引
        /// </summary>
        public ushort BatchIndex { get; set; }

        /// <summary>
        /// 批次内部材料索引
        /// </summary>
        public ushort MaterialIndex { get; set; }
        /// <summary>
        /// 图片页数
        /// </summary>
        public int Pictures { get; set; }
        /// <summary>
        /// 吸附优化颜色
        /// </summary>
        public string MaterialCode { get; set; }
        /// <summary>
        /// 板长度
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double? Length { get; set; }
        /// <summary>
        /// 板宽度
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double? Width { get; set; }
        /// <summary>
        /// 废料面积
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double? Scrap { get; set; }
        /// <summary>
        /// 投裁面积
        /// </summary>
        public int? BoardsQty { get; set; }
        /// <summary>
        /// 循环开料次数
        /// </summary>
        public int? Cycle { get; set; }
        /// <summary>
        /// 斜切次数
        /// </summary>
        public int? Slanting { get; set; }
        /// <summary>
        /// 横切次数
        /// </summary>
        public int? DieCutting { get; set; }
        /// <summary>
        /// 循环(分钟)
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double? CycleMiniute { get; set; }
        /// <summary>
        /// 总工时(H)
        /// </summary>
        public float? TotalHours { get; set; }
        /// <summary>
        /// 开工件数
        /// </summary>
        public int? OpenWorkPiece { get; set; }
    

        /// <summary>
        /// 锯切信息
        /// </summary>
        public string SawInformation { get; set; }
        /// <summary>
        /// 总计锯切时间
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double? Hours { get; set; }
        /// <summary>
        /// 总计锯切及机械线的时间
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double? CncHours { get; set; }
        /// <summary>
        /// 板材利用率
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double? BoardsUtilization { get; set; }
        /// <summary>
        /// 切割总览图
        /// </summary>
        public byte[] SawPhoto { get; set; }
        /// <summary>
        ///  优化参数(当前批次所对应的优化参数)
        /// </summary>
        public string OptParameter { get; set; }
        /// <summary>
        ///  锯参数
        /// </summary>
        public string SawParameter { get; set; }
        /// <summary>
        /// 外键——排产方案批次的主键Id
        /// </summary>
        public Guid? ProductionSolutionId { get; set; }
    }
}
