/*
 * Form model for creating one record in the Proadmin table through FreeSql, the table
 * ProadminViewModel also maps. The constructor sets every string property except NAME to an empty
 * string, and it sets both delivery and shipping dates to the current local time. Fields marked
 * AutoGenerateField = false are hidden from generated editors but stay mapped to columns, while
 * the visible ones carry StringLength limits and labels. ID is an identity primary key, and CNT
 * starts at 1.
 */
using ELTATO;
using FreeSql.DataAnnotations;
using System.ComponentModel.DataAnnotations;
using System.Net.NetworkInformation;
using System;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ViewModels
{
    /// <summary>
    /// FreeSql maps this class to the Proadmin table; here DELIVERY_DATE and SHIPPING_DATE are
    /// DateTime?, while ProadminViewModel reads the same table with them as strings.
    /// </summary>
    [Table(Name = "Proadmin")]
    public class ProadminCreateViewModel
    {
        /// <summary>
        /// Runs after the property initializers, so CNT is already 1 here. NAME, DATECREATE and
        /// LCHANGE stay null, and ID, TYPE and STATUS stay 0.
        /// </summary>
        public ProadminCreateViewModel()
        {
            // Empty strings rather than null mean a record saved without edits sends blank text
            // for these columns.
            COMM = string.Empty;
            ARTICLENO = string.Empty;
            EMPLOYEE = string.Empty;
            CUSTOMER = string.Empty;
            CLIENT = string.Empty;
            PROGRAM = string.Empty;
            CONTYPE = string.Empty;
            DESIGN = string.Empty;
            COLOUR1 = string.Empty;
            COLOUR2 = string.Empty;
            COLOUR3 = string.Empty;
            COLOUR4 = string.Empty;
            COLOUR5 = string.Empty;
            INFO1 = string.Empty;
            INFO2 = string.Empty;
            INFO3 = string.Empty;
            INFO4 = string.Empty;
            INFO5 = string.Empty;
            INFO6 = string.Empty;
            INFO7 = string.Empty;
            INFO8 = string.Empty;
            INFO9 = string.Empty;
            INFO10 = string.Empty;
            EDITOR = string.Empty;
            LINE_NO = string.Empty;
            DESCRIPTION = string.Empty;
            LEVEL_1 = string.Empty;
            LEVEL_2 = string.Empty;
            LEVEL_3 = string.Empty;
            LEVEL_4 = string.Empty;
            LEVEL_5 = string.Empty;
            LEVEL_6 = string.Empty;
            LEVEL_7 = string.Empty;
            LEVEL_8 = string.Empty;
            LEVEL_9 = string.Empty;
            LEVEL_10 = string.Empty;
            PICTURE_1 = string.Empty;
            TEXT_LONG = string.Empty;
            TEXT_SHORT = string.Empty;
            // STARTDATE and ENDDATE are text properties here, so they start blank rather than as a
            // date.
            STARTDATE = string.Empty;
            ENDDATE = string.Empty;
            EXPENSE = string.Empty;
            RESPONSE = string.Empty;
            SOURCE = string.Empty;
            // DateTime.Now gives local time and is read once per property, so the two values can
            // differ by a few ticks.
            DELIVERY_DATE = DateTime.Now;
            SHIPPING_DATE = DateTime.Now;
        }
        /// <summary>
        /// 主键id
        /// </summary>
        [ColumnAttribute(IsPrimary = true, IsIdentity = true)]
        [Display(AutoGenerateField = false)]
        public int ID { get; set; }
        /// <summary>
        /// TYPE and, further down, STATUS are hidden int columns that keep their default 0 unless
        /// the caller sets them.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int TYPE { get; set; }
        /// <summary>
        /// Hidden string columns from here through SOURCE still get the constructor's empty string,
        /// so they are written as blank text.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string CONTYPE { get; set; }
        [Display(AutoGenerateField = false)]
        public string EDITOR { get; set; }
        [Display(AutoGenerateField = false)]
        public string LINE_NO { get; set; }
        [Display(AutoGenerateField = false)]
        public string DESCRIPTION { get; set; }
        [Display(AutoGenerateField = false)]
        public string LEVEL_1 { get; set; }
        [Display(AutoGenerateField = false)]
        public string LEVEL_2 { get; set; }
        [Display(AutoGenerateField = false)]
        public string LEVEL_3 { get; set; }
        [Display(AutoGenerateField = false)]
        public string LEVEL_4 { get; set; }
        [Display(AutoGenerateField = false)]
        public string LEVEL_5 { get; set; }
        [Display(AutoGenerateField = false)]
        public string LEVEL_6 { get; set; }
        [Display(AutoGenerateField = false)]
        public string LEVEL_7 { get; set; }
        [Display(AutoGenerateField = false)]
        public string LEVEL_8 { get; set; }
        [Display(AutoGenerateField = false)]
        public string LEVEL_9 { get; set; }
        [Display(AutoGenerateField = false)]
        public string LEVEL_10 { get; set; }
        [Display(AutoGenerateField = false)]
        public string PICTURE_1 { get; set; }
        [Display(AutoGenerateField = false)]
        public string STARTDATE { get; set; }
        [Display(AutoGenerateField = false)]
        public string ENDDATE { get; set; }
        [Display(AutoGenerateField = false)]
        public string EXPENSE { get; set; }
        [Display(AutoGenerateField = false)]
        public string RESPONSE { get; set; }
        [Display(AutoGenerateField = false)]
        public string SOURCE { get; set; }
        /// <summary>
        /// NAME has no initializer and no constructor assignment, so it is the only string property
        /// that starts null.
        /// </summary>
        public string NAME { get; set; }
        public string COMM { get; set; }
        /// <summary>
        /// 订单号字段
        /// </summary>
        [StringLength(30)]
        [Display(Name = "订单号orderCode")]
        public string ARTICLENO { get; set; }
        [Display(AutoGenerateField = false)]
        public int STATUS { get; set; }
        /// <summary>
        /// EMPLOYEE, like ARTICLENO above, is limited to 30 characters, while the customer and INFO
        /// fields that follow allow 80.
        /// </summary>
        [StringLength(30)]
        [Display(Name = "设计师名称designerName")]
        public string EMPLOYEE { get; set; }
        /// <summary>
        /// These are shown but not set by the constructor, so both dates stay null until the caller
        /// fills them.
        /// </summary>
        public DateTime? DATECREATE { get; set; }
        public DateTime? LCHANGE { get; set; }
        /// <summary>
        /// 客户名称
        /// </summary>
        [StringLength(80)]
        [Display(Name = "客户名称customerName")]
        public string CUSTOMER { get; set; }
        /// <summary>
        /// 电话
        /// </summary>
        [StringLength(80)]
        [Display(Name = "电话telephone")]
        public string CLIENT { get; set; }
        /// <summary>
        /// 性别
        /// </summary>
        [StringLength(80)]
        [Display(Name = "性别sex")]
        public string PROGRAM { get; set; }
        /// <summary>
        /// DESIGN and the COLOUR fields below carry no length limit or label, so only the
        /// constructor's empty default applies.
        /// </summary>
        public string DESIGN { get; set; }
        /// <summary>
        /// Nullable, yet the constructor always fills it with the current time.
        /// </summary>
        public DateTime? DELIVERY_DATE { get; set; }
        public DateTime? SHIPPING_DATE { get; set; }
        public string COLOUR1 { get; set; }
        public string COLOUR2 { get; set; }
        public string COLOUR3 { get; set; }
        public string COLOUR4 { get; set; }
        public string COLOUR5 { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        [StringLength(80)]
        [Display(Name = "地址address")]
        public string INFO1 { get; set; }
        /// <summary>
        /// 大小
        /// </summary>
        [StringLength(80)]
        [Display(Name = "大小size")]
        public string INFO2 { get; set; }
        [StringLength(80)]
        [Display(Name = "房间类型housetype")]
        public string INFO3 { get; set; }
        /// <summary>
        /// 房间状态
        /// </summary>
        [StringLength(80)]
        [Display(Name = "房间状态housestatus")]
        public string INFO4 { get; set; }
        /// <summary>
        /// 房间模型
        /// </summary>
        [StringLength(80)]
        [Display(Name = "房间模型housemodel")]
        public string INFO5 { get; set; }
        /// <summary>
        /// 下单时间
        /// </summary>
        [StringLength(80)]
        [Display(Name = "下单时间ordertime")]
        public string INFO6 { get; set; }
        /// <summary>
        /// INFO7 through INFO10 have no StringLength or Display name, unlike INFO1 to INFO6.
        /// </summary>
        public string INFO7 { get; set; }
        public string INFO8 { get; set; }
        public string INFO9 { get; set; }
        public string INFO10 { get; set; }
        /// <summary>
        /// 详细地址
        /// </summary>
        [StringLength(255)]
        [Display(Name = "详细地址detailaddress")]
        public string TEXT_SHORT { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [StringLength(255)]
        [Display(Name = "备注remark")]
        public string TEXT_LONG { get; set; }
        /// <summary>
        /// Starts at 1 through its initializer, and the constructor does not change it.
        /// </summary>
        public int CNT { get; set; } = 1;
    }
}
