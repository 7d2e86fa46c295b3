using Fentavan.SplitOrder.Orders;
using System;

namespace Fentavan.iShare.Client.Forms.MaterialCalculation.ViewModels
{
    /// <summary>
    /// One order row on the material-calculation screen, holding order fields plus its status
    /// flags. Fields the source does not have stay at their default values.
    /// </summary>
    public class MaterialCalculationOrderViewModel
    {
        ///<summary>
        /// 订单 ID
        ///</summary>
        public System.Guid Id {get;set;}
    
        ///<summary>
        /// 订单编号
        ///</summary>
        public string OrderId {get;set;}
    
        ///<summary>
        /// 处理人员
        ///</summary>
        public string Handler {get;set;}
    
        ///<summary>
        /// 技编员
        ///</summary>
        public string DataAuditor {get;set;}
    
        ///<summary>
        /// 出图员
        ///</summary>
        public string DwgAuditor {get;set;}
    
        ///<summary>
        /// 订单状态
        ///</summary>
        public AuditStatus AuditStatus {get;set;}
    
        ///<summary>
        /// 订单建立时间
        ///</summary>
        public System.Nullable<System.DateTime> DateCreate {get;set;}
    
        ///<summary>
        /// 是否为紧急
        ///</summary>
        public bool IsUrgent {get;set;}
    
        ///<summary>
        /// 是否是wc订单
        ///</summary>
        public bool IsWccOrder {get;set;}
    
        ///<summary>
        /// 订单状态修改时间
        ///</summary>
        public System.Nullable<System.DateTime> Lchange {get;set;}
    
        ///<summary>
        /// 备注
        ///</summary>
        public string Comm {get;set;}
    
        ///<summary>
        /// 产品型号
        ///</summary>
        public string Articleno {get;set;}
    
        ///<summary>
        /// 订单银行员工号
        ///</summary>
        public string Employee {get;set;}
    
        ///<summary>
        /// 客户
        ///</summary>
        public string Customer {get;set;}
    
        ///<summary>
        /// 订单银行
        ///</summary>
        public string Client {get;set;}
    
        ///<summary>
        /// 条码号
        ///</summary>
        public string Program {get;set;}
    
        ///<summary>
        /// 订单产品数量
        ///</summary>
        public int ProductCnt {get;set;}
    
        ///<summary>
        /// 颜色1
        ///</summary>
        public string Colour1 {get;set;}
    
        ///<summary>
        /// 颜色2
        ///</summary>
        public string Colour2 {get;set;}
    
        ///<summary>
        /// 颜色3
        ///</summary>
        public string Colour3 {get;set;}
    
        ///<summary>
        /// 颜色4
        ///</summary>
        public string Colour4 {get;set;}
    
        ///<summary>
        /// 颜色5
        ///</summary>
        public string Colour5 {get;set;}
    
        ///<summary>
        /// 订单自定义标识1
        ///</summary>
        public string OrderInfo1 {get;set;}
    
        ///<summary>
        /// 订单自定义标识2
        ///</summary>
        public string OrderInfo2 {get;set;}
    
        ///<summary>
        /// 订单自定义标识3
        ///</summary>
        public string OrderInfo3 {get;set;}
    
        ///<summary>
        /// 订单自定义标识4
        ///</summary>
        public string OrderInfo4 {get;set;}
    
        ///<summary>
        /// 订单自定义标识5
        ///</summary>
        public string OrderInfo5 {get;set;}
    
        ///<summary>
        /// 订单自定义标识6
        ///</summary>
        public string OrderInfo6 {get;set;}
    
        ///<summary>
        /// 订单自定义标识7
        ///</summary>
        public string OrderInfo7 {get;set;}
    
        ///<summary>
        /// 订单自定义标识8
        ///</summary>
        public string OrderInfo8 {get;set;}
    
        ///<summary>
        /// 订单自定义标识9
        ///</summary>
        public string OrderInfo9 {get;set;}
    
        ///<summary>
        /// 订单自定义标识10
        ///</summary>
        public string OrderInfo10 {get;set;}
    
        ///<summary>
        /// 相同条码出现的次数
        ///</summary>
        public int OrderCnt {get;set;}
    
        ///<summary>
        /// 计划交付时间
        ///</summary>
        public System.Nullable<System.DateTime> DeliveryDate {get;set;}
    
        ///<summary>
        /// 计划发货时间
        ///</summary>
        public System.Nullable<System.DateTime> ShippingDate {get;set;}
    
        ///<summary>
        /// 计划在库时间
        ///</summary>
        public System.Nullable<System.DateTime> WarehousDate {get;set;}
    
        ///<summary>
        /// 短文本
        ///</summary>
        public string TextShort {get;set;}
    
        ///<summary>
        /// 长文本
        ///</summary>
        public string TextLong {get;set;}
    
        ///<summary>
        /// 订单状态
        ///</summary>
        public int Status {get;set;}
    
        ///<summary>
        /// 订单是否异常
        ///</summary>
        public Nullable<bool> IsException {get;set;}
    
        ///<summary>
        /// 异常时间
        ///</summary>
        public Nullable<System.DateTime> ExceptionDate {get;set;}
    
        ///<summary>
        /// 包装类型 1 单包装 2 双包装
        ///</summary>
        public Nullable<int> PackageType {get;set;}
    
        ///<summary>
        /// 包装数量
        ///</summary>
        public Nullable<int> PackageQtys {get;set;}
    
        ///<summary>
        /// 师傅
        ///</summary>
        public string Admiter {get;set;}
    
        ///<summary>
        /// 接单日期
        ///</summary>
        public System.DateTime AdmitDate {get;set;}
    
        ///<summary>
        /// 实际交付日期
        ///</summary>
        public System.Nullable<System.DateTime> ActualDeliveryDate {get;set;}
    
        ///<summary>
        /// 是否PMO已发货_领料
        ///</summary>
        public Nullable<bool> IsShip {get;set;}
    
        ///<summary>
        /// 操作人
        ///</summary>
        public string OperatePeople {get;set;}
    
        ///<summary>
        /// 操作时间
        ///</summary>
        public Nullable<System.DateTime> ProcessTime {get;set;}
    
        ///<summary>
        /// 物流公司（批客）
        ///</summary>
        public string Logistics {get;set;}
    
        ///<summary>
        /// 物流公司(项目)
        ///</summary>
        public string LogisticsSingle {get;set;}
    
        ///<summary>
        /// 备注
        ///</summary>
        public string Remark {get;set;}
    
        ///<summary>
        /// 牌照号
        ///</summary>
        public string NumberPlate {get;set;}
    
        ///<summary>
        /// 订单类型
        ///</summary>
        public ProductionType ProductionType {get;set;}
    
        ///<summary>
        /// 门板颜色（不打印）
        ///</summary>
        public string DoorColour {get;set;}
    
        ///<summary>
        /// 等级
        ///</summary>
        public string LevelIndex {get;set;}
    
        ///<summary>
        /// 审核员名称
        ///</summary>
        public string AuditName {get;set;}
    
        ///<summary>
        /// 房间名称
        ///</summary>
        public string RoomName {get;set;}
    
        ///<summary>
        /// FCode
        ///</summary>
        public string FCode {get;set;}
    
        ///<summary>
        /// 是否关闭
        ///</summary>
        public bool IsClose {get;set;}
    
        ///<summary>
        /// 关闭人员
        ///</summary>
        public string ClosingPerson {get;set;}
    
        ///<summary>
        /// 关闭时间
        ///</summary>
        public Nullable<System.DateTime> ClosingTime {get;set;}
        /// <summary>
        /// Nullable, so an order may have no factory or status record linked.
        /// </summary>
        public Nullable<System.Guid> FactoryId {get;set;}
        public Nullable<System.Guid> OrderStatusId {get;set;}
    
        ///<summary>
        /// 颜色1 面积
        ///</summary>
        public Nullable<decimal> MatColourArea1 {get;set;}
    
        ///<summary>
        /// 颜色2 面积
        ///</summary>
        public Nullable<decimal> MatColourArea2 {get;set;}

        #region 条码派工使用 - 准备是否该隐射的时候使用
        /// <summary>
        /// The profile never sets this, so it stays false after mapping unless the screen sets it
        /// itself.
        /// </summary>
        public virtual bool IsCreateProductionSolution
        {
            get;set;
        }
        #endregion 
        /// <summary>
        /// 是否计算物料
        /// </summary>
        public bool IsCalcuateMaterial { get; set; }

        /// <summary>
        /// 计算物料完成操作人
        /// </summary>
        public string CalcuateMaterialCompletionHandler { get; set; }

        /// <summary>
        /// 计算物料完成时间
        /// </summary>
        public Nullable<DateTime> CalcuateMaterialCompletionDate { get; set; }
    }
}
