/*
 * Holds one work order as pushed by a partner, in a plain serializable object of public
 * auto-properties with no logic, shared state or required call order. Every property is a string
 * except needDeposit, which is a nullable bool, so amounts, dates, flags and ids are carried as
 * unparsed text. Some properties carry Display and StringLength annotations; these do nothing on
 * assignment and only take effect when something runs DataAnnotations validation or reads them for
 * display. Because the type is Serializable and exposes its names as they are, renaming a property
 * changes how name-based serializers read and write it.
 */
using System;

namespace ELTATO.DataTransform.Models
{
    /// <summary>
    /// 合作方下单数据模型
    /// </summary>
    [Serializable]
    public class PartnerOrder
    {
        /// <summary>
        /// 订单号orderCode
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "订单号orderCode")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        public string orderCode
        {
            // The 30-character cap is checked only by DataAnnotations validation, not by the
            // setter, so a 31-character code is stored and fails only when validated; null and
            // empty strings pass the check.
            get;
            set;
        }
        /// <summary>
        /// 客户名称customerName
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "客户名称customerName")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(80)]
        public string customerName
        {
            // Capped at 80 characters, with the same validation-only behaviour as orderCode.
            get;
            set;
        }
        /// <summary>
        /// 电话telephone
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "电话telephone")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(80)]
        public string telephone
        {
            // Kept as text, so leading zeros and symbols such as "+" are preserved; the
            // 80-character cap applies only under validation.
            get;
            set;
        }
        /// <summary>
        /// 客户进度customerSchedule
        /// </summary>
        public string customerSchedule
        {
            // Has no annotations, so validating the object never checks its length.
            get;
            set;
        }
        /// <summary>
        /// 施工进度constructionSchedule
        /// </summary>
        public string constructionSchedule
        {
            get;
            set;
        }
        /// <summary>
        /// 性别sex
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "性别sex")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(80)]
        public string sex
        {
            get;
            set;
        }
        /// <summary>
        /// 专卖店地址detailAddress
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "专卖店地址detailAddress")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string detailAddress
        {
            // Uses the wider 255-character limit, shared only with remark; the other annotated
            // fields stop at 80 or 30.
            get;
            set;
        }
        /// <summary>
        /// 合作方推送工单数据的来源
        /// </summary>
        public string source
        {
            get;
            set;
        }
        /// <summary>
        /// 合作方推送工单数据的来源备注
        /// </summary>
        public string sourceRemark
        {
            get;
            set;
        }
        /// <summary>
        /// 备注remark
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "remark")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string remark
        {
            // Its display name is the bare key with no Chinese label, unlike the other annotated
            // fields, so a UI reading DisplayAttribute shows "remark".
            get;
            set;
        }
        /// <summary>
        /// 项目名称
        /// </summary>
        public string buildingVillage
        {
            get;
            set;
        }
        /// <summary>
        /// 地址address
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "地址address")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(80)]
        public string address
        {
            get;
            set;
        }
        /// <summary>
        /// 大小size
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "大小size")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(80)]
        public string size
        {
            // Stored as text, and nothing checks that it is numeric; a value such as "120" must be
            // parsed by whoever needs the number.
            get;
            set;
        }
        /// <summary>
        /// 房间类型housetype
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "房间类型housetype")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(80)]
        public string houseType
        {
            get;
            set;
        }
        /// <summary>
        /// 房间状态housestatus
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "房间状态housestatus")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(80)]
        public string houseStatus
        {
            get;
            set;
        }
        /// <summary>
        /// 房间模型housemodel
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "房间模型housemodel")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(80)]
        public string houseModel
        {
            get;
            set;
        }
        /// <summary>
        /// 下单时间ordertime
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "下单时间ordertime")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(80)]
        public string orderTime
        {
            // Order time is a string, not a DateTime, so no format is enforced and differently
            // laid-out values are all accepted; only the 80-character limit applies under
            // validation.
            get;
            set;
        }
        /// <summary>
        /// 专卖店名称storeName
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "专卖店名称storeName")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(80)]
        public string storeName
        {
            get;
            set;
        }
        /// <summary>
        /// 专卖店地址区域areaId
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "专卖店地址区域areaId")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(80)]
        public string areaId
        {
            get;
            set;
        }
        /// <summary>
        /// 是否缴纳设计押金
        /// </summary>
        public bool? needDeposit
        {
            // Nullable, giving three states: null when not supplied, false and true. Code that
            // tests it must handle null rather than treat it as false.
            get;
            set;
        }
        /// <summary>
        /// 设计定金金额
        /// </summary>
        public string depositCost
        {
            // The deposit amount is text, so a value such as "500.00" is neither parsed nor
            // checked against needDeposit here.
            get;
            set;
        }
        /// <summary>
        /// 装修风格
        /// </summary>
        public string decoStyle
        {
            get;
            set;
        }
        /// <summary>
        /// 提供的方案
        /// </summary>
        public string providedPlan
        {
            get;
            set;
        }
        /// <summary>
        /// 装修预算费用
        /// </summary>
        public string decoBudget
        {
            // The budget and the two cost fields after it are unparsed strings, so totalling them
            // means parsing each one, and the caller must handle empty or null values.
            get;
            set;
        }
        /// <summary>
        /// 设计费用
        /// </summary>
        public string designCost
        {
            get;
            set;
        }
        /// <summary>
        /// 施工费用
        /// </summary>
        public string constructCost
        {
            get;
            set;
        }
        /// <summary>
        /// 装修开始日期
        /// </summary>
        public string beginDate
        {
            // The begin and end dates are independent strings, and nothing checks that endDate
            // falls after beginDate.
            get;
            set;
        }
        /// <summary>
        /// 装修结束日期
        /// </summary>
        public string endDate
        {
            get;
            set;
        }
        /// <summary>
        /// 项目经理
        /// </summary>
        public string manager
        {
            get;
            set;
        }
        /// <summary>
        /// 现场监理
        /// </summary>
        public string supervisor
        {
            get;
            set;
        }
        /// <summary>
        /// 当前节点key
        /// </summary>
        public string currentNodeKey
        {
            get;
            set;
        }
        /// <summary>
        /// 是否废单
        /// </summary>
        public string discard
        {
            // Held as a string rather than a bool, so its values are whatever the sender supplies,
            // and no check ties discardReason to it.
            get;
            set;
        }
        /// <summary>
        /// 废弃原因
        /// </summary>
        public string discardReason
        {
            get;
            set;
        }
        /// <summary>
        /// 地区
        /// </summary>
        public string location
        {
            get;
            set;
        }
        /// <summary>
        /// 创建时间createTime
        /// </summary>
        public string createTime
        {
            get;
            set;
        }
        /// <summary>
        /// 业主姓名
        /// </summary>
        public string ownerName
        {
            get;
            set;
        }
        /// <summary>
        /// 线索来源sourceType
        /// </summary>
        public string sourceType
        {
            get;
            set;
        }
        /// <summary>
        /// 分单员名称assignerName
        /// </summary>
        public string assignerName
        {
            get;
            set;
        }
        /// <summary>
        /// 状态statusId
        /// </summary>
        public string statusId
        {
            // The status, the node key and the other ids are opaque strings that this type does
            // not validate.
            get;
            set;
        }
        /// <summary>
        /// 设计师userId
        /// </summary>
        public string obsDesignerUserId
        {
            get;
            set;
        }
        /// <summary>
        /// 设计师名称designerName
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "设计师名称designerName")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        public string designerName
        {
            // The designer name has the 30-character cap, the tighter of the two limits, shared
            // only with orderCode.
            get;
            set;
        }
        /// <summary>
        /// 销售名称salesman
        /// </summary>
        public string salesman
        {
            get;
            set;
        }
        /// <summary>
        /// 专卖店地址storeAddress
        /// </summary>
        public string storeAddress
        {
            get;
            set;
        }
        /// <summary>
        /// Written as a one-line auto-property without documentation, but it behaves like the
        /// others: a plain string with no attributes.
        /// </summary>
        public string signDate { get; set; }
        /// <summary>
        /// 预计交房时间deliveryDate
        /// </summary>
        public string deliveryDate
        {
            get;
            set;
        }
        /// <summary>
        /// 工单编号associatedNumber
        /// </summary>
        public string associatedNumber
        {
            get;
            set;
        }
        /// <summary>
        /// 装修方案planId
        /// </summary>
        public string planId
        {
            get;
            set;
        }
        /// <summary>
        /// 装修图纸designId
        /// </summary>
        public string designId
        {
            get;
            set;
        }
        /// <summary>
        /// 版本Version
        /// </summary>
        public string Version
        {
            // Its name starts with a capital letter unlike the rest, which matters to any
            // case-sensitive serializer that maps keys by property name.
            get;
            set;
        }
    }
}
