/*
 * Describes three shapes of a row in the FreeSql-mapped table Proadmin: one for creating an order,
 * one for editing it and one for listing it. The create and edit types share the same columns,
 * display labels and length limits. Their constructors set almost every string column to empty
 * text, so a new object starts with blanks rather than nulls. They differ in the delivery and
 * shipping dates: the create type holds them as DateTime? set to the current time, while the edit
 * and list types hold them as strings. There are no methods beyond constructors, so the attributes
 * carry all the rules, and they act only through whatever reads them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using FreeSql.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.EngineeringOrder.ViewModels
{
    /// <summary>
    /// The Table name, not the class name, picks the table, so this class and the two below all
    /// read and write the same Proadmin rows.
    /// </summary>
    [Table(Name = "Proadmin")]
    public class ProadminCreateViewModel
    {
        /// <summary>
        /// Blanking the strings means bindings and inserts see "" instead of null. NAME is not in
        /// the list and stays null, and DATECREATE, LCHANGE, TYPE and STATUS keep their defaults
        /// (null, null, 0, 0).
        /// </summary>
        public ProadminCreateViewModel()
        {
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
            STARTDATE = string.Empty;
            ENDDATE = string.Empty;
            EXPENSE = string.Empty;
            RESPONSE = string.Empty;
            SOURCE = string.Empty;
            // DateTime.Now is read once, in local time, when the object is built. A form created
            // at 09:00 and saved at 09:30 still carries 09:00 unless the user changes it.
            DELIVERY_DATE = DateTime.Now;
            SHIPPING_DATE = DateTime.Now;
        }

        /// <summary>
        /// FreeSql treats ID as an auto-incrementing primary key, so the database assigns it on
        /// insert. It is hidden from generated fields because nobody types it in.
        /// </summary>
        [Column(IsIdentity = true, IsPrimary = true)]
        [Display(AutoGenerateField = false)]
        public int ID { get; set; }

        /// <summary>
        /// Never set by the constructor, so a new create model has TYPE 0 until the caller assigns
        /// one.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int TYPE { get; set; }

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
        /// NAME has no Display or StringLength attribute, so generated forms show it under its
        /// property name with no length check. Unlike the other strings, it starts null.
        /// </summary>
        public string NAME { get; set; }

        /// <summary>
        /// COMM is initialized to "" but has no label or length limit. Any length passes validation
        /// here.
        /// </summary>
        public string COMM { get; set; }

        /// <summary>
        /// 订单编号
        /// </summary>
        [Display(Name = "订单号orderCode")]
        [StringLength(30)]
        public string ARTICLENO { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int STATUS { get; set; }

        /// <summary>
        /// 设计师名称
        /// </summary>
        [Display(Name = "设计师名称designerName")]
        [StringLength(30)]
        public string EMPLOYEE { get; set; }

        /// <summary>
        /// Neither timestamp is hidden or set by the constructor, so both appear in generated forms
        /// empty until filled.
        /// </summary>
        public DateTime? DATECREATE { get; set; }

        public DateTime? LCHANGE { get; set; }

        /// <summary>
        /// 客户名称
        /// </summary>
        [Display(Name = "客户名称customerName")]
        [StringLength(80)]
        public string CUSTOMER { get; set; }

        /// <summary>
        /// 电话
        /// </summary>
        [Display(Name = "电话telephone")]
        [StringLength(80)]
        public string CLIENT { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        [Display(Name = "性别sex")]
        [StringLength(80)]
        public string PROGRAM { get; set; }

        /// <summary>
        /// DESIGN and COLOUR1 to COLOUR5 carry no attributes: they are visible, unlimited in length
        /// and start as "".
        /// </summary>
        public string DESIGN { get; set; }

        /// <summary>
        /// Declared nullable, but the constructor fills it, so a new create model only holds null
        /// here if a caller clears it.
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
        [Display(Name = "地址address")]
        [StringLength(80)]
        public string INFO1 { get; set; }

        /// <summary>
        /// 大小
        /// </summary>
        [Display(Name = "大小size")]
        [StringLength(80)]
        public string INFO2 { get; set; }

        /// <summary>
        /// 房间类型
        /// </summary>
        [Display(Name = "房间类型housetype")]
        [StringLength(80)]
        public string INFO3 { get; set; }

        /// <summary>
        /// 房间状态
        /// </summary>
        [Display(Name = "房间状态housestatus")]
        [StringLength(80)]
        public string INFO4 { get; set; }

        /// <summary>
        /// 房间模型
        /// </summary>
        [Display(Name = "房间模型housemodel")]
        [StringLength(80)]
        public string INFO5 { get; set; }

        /// <summary>
        /// 下单时间
        /// </summary>
        [Display(Name = "下单时间ordertime")]
        [StringLength(80)]
        public string INFO6 { get; set; }

        /// <summary>
        /// 下单店铺
        /// </summary>
        public string INFO7 { get; set; }

        /// <summary>
        /// INFO8 to INFO10, like INFO7 above, have no display label or length limit, unlike INFO1
        /// to INFO6, which are capped at 80 characters.
        /// </summary>
        public string INFO8 { get; set; }

        public string INFO9 { get; set; }

        public string INFO10 { get; set; }

        /// <summary>
        /// 详细地址
        /// </summary>
        [Display(Name = "详细地址detailaddress")]
        [StringLength(255)]
        public string TEXT_SHORT { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [Display(Name = "备注remark")]
        [StringLength(255)]
        public string TEXT_LONG { get; set; }

        /// <summary>
        /// The property initializer gives CNT the value 1 before the constructor body runs. The
        /// field is hidden, so generated forms never change it.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int CNT { get; set; } = 1;
    }

    /// <summary>
    /// Edit model for the same table, with the same labels and limits as the create model. Its
    /// delivery and shipping dates are strings, so a value moved from the create model must be
    /// formatted to text and parsed back.
    /// </summary>
    [Table(Name = "Proadmin")]
    public class ProadminUpdateViewModel
    {
        /// <summary>
        /// Same blanking as the create constructor, except that the two date strings start as ""
        /// rather than the current time.
        /// </summary>
        public ProadminUpdateViewModel()
        {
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
            STARTDATE = string.Empty;
            ENDDATE = string.Empty;
            EXPENSE = string.Empty;
            RESPONSE = string.Empty;
            SOURCE = string.Empty;
            // An empty string here stands for "no date entered"; anything that parses these two
            // fields has to accept "".
            DELIVERY_DATE = string.Empty;
            SHIPPING_DATE = string.Empty;
        }

        /// <summary>
        /// Keeping ID marked as the primary key is what lets FreeSql find the row to change when it
        /// updates from this object. An ID of 0 matches no identity-generated row.
        /// </summary>
        [Column(IsIdentity = true, IsPrimary = true)]
        [Display(AutoGenerateField = false)]
        public int ID { get; set; }

        [Display(AutoGenerateField = false)]
        public int TYPE { get; set; }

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

        public string NAME { get; set; }

        public string COMM { get; set; }

        /// <summary>
        /// 订单编号
        /// </summary>
        [Display(Name = "订单号orderCode")]
        [StringLength(30)]
        public string ARTICLENO { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int STATUS { get; set; }

        /// <summary>
        /// 设计师名称
        /// </summary>
        [Display(Name = "设计师名称designerName")]
        [StringLength(30)]
        public string EMPLOYEE { get; set; }

        public DateTime? DATECREATE { get; set; }

        public DateTime? LCHANGE { get; set; }

        /// <summary>
        /// 客户名称
        /// </summary>
        [Display(Name = "客户名称customerName")]
        [StringLength(80)]
        public string CUSTOMER { get; set; }

        /// <summary>
        /// 电话
        /// </summary>
        [Display(Name = "电话telephone")]
        [StringLength(80)]
        public string CLIENT { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        [Display(Name = "性别sex")]
        [StringLength(80)]
        public string PROGRAM { get; set; }

        public string DESIGN { get; set; }

        /// <summary>
        /// Held as free text, so the StringLength and DateTime checks that apply elsewhere do not
        /// apply; any string, including a non-date, is accepted.
        /// </summary>
        public string DELIVERY_DATE { get; set; }

        public string SHIPPING_DATE { get; set; }

        public string COLOUR1 { get; set; }

        public string COLOUR2 { get; set; }

        public string COLOUR3 { get; set; }

        public string COLOUR4 { get; set; }

        public string COLOUR5 { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        [Display(Name = "地址address")]
        [StringLength(80)]
        public string INFO1 { get; set; }

        /// <summary>
        /// 大小
        /// </summary>
        [Display(Name = "大小size")]
        [StringLength(80)]
        public string INFO2 { get; set; }

        /// <summary>
        /// 房间类型
        /// </summary>
        [Display(Name = "房间类型housetype")]
        [StringLength(80)]
        public string INFO3 { get; set; }

        /// <summary>
        /// 房间状态
        /// </summary>
        [Display(Name = "房间状态housestatus")]
        [StringLength(80)]
        public string INFO4 { get; set; }

        /// <summary>
        /// 房间模型
        /// </summary>
        [Display(Name = "房间模型housemodel")]
        [StringLength(80)]
        public string INFO5 { get; set; }

        /// <summary>
        /// 下单时间
        /// </summary>
        [Display(Name = "下单时间ordertime")]
        [StringLength(80)]
        public string INFO6 { get; set; }

        /// <summary>
        /// 下单店铺
        /// </summary>
        public string INFO7 { get; set; }

        public string INFO8 { get; set; }

        public string INFO9 { get; set; }

        public string INFO10 { get; set; }

        /// <summary>
        /// 详细地址
        /// </summary>
        [Display(Name = "详细地址detailaddress")]
        [StringLength(255)]
        public string TEXT_SHORT { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [Display(Name = "备注remark")]
        [StringLength(255)]
        public string TEXT_LONG { get; set; }

        /// <summary>
        /// CNT starts at 1, as in the create model, and stays hidden from generated fields.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int CNT { get; set; } = 1;
    }

    /// <summary>
    /// Read model for listing Proadmin rows. It has no constructor, so every string stays null
    /// until a query fills it. It carries no length limits, and ID is not marked as identity or
    /// primary key.
    /// </summary>
    [Table(Name = "Proadmin")]
    public class ProadminViewModel
    {

        /// <summary>
        /// Only ID, TYPE and CNT are hidden in this type, so every other column, including STATUS,
        /// shows in generated grids.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int ID { get; set; }

        public string NAME { get; set; }

        public string COMM { get; set; }

        public string ARTICLENO { get; set; }

        /// <summary>
        /// Visible here, while the create and edit models hide it.
        /// </summary>
        public int STATUS { get; set; }

        public string EMPLOYEE { get; set; }

        /// <summary>
        /// Prints a four-digit year, month, day, then a 24-hour time with seconds, so 2 PM shows as
        /// 14:00:00. It affects only display, and a null value has nothing to format.
        /// </summary>
        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
        public DateTime? DATECREATE { get; set; }

        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
        public DateTime? LCHANGE { get; set; }

        public string CUSTOMER { get; set; }

        public string CLIENT { get; set; }

        public string PROGRAM { get; set; }

        public string DESIGN { get; set; }

        /// <summary>
        /// A string here, so the DisplayFormat pattern used for the timestamps does not apply; the
        /// text shows exactly as stored.
        /// </summary>
        public string DELIVERY_DATE { get; set; }

        public string SHIPPING_DATE { get; set; }

        public string COLOUR1 { get; set; }

        public string COLOUR2 { get; set; }

        public string COLOUR3 { get; set; }

        public string COLOUR4 { get; set; }

        public string COLOUR5 { get; set; }

        public string INFO1 { get; set; }

        public string INFO2 { get; set; }

        public string INFO3 { get; set; }

        public string INFO4 { get; set; }

        public string INFO5 { get; set; }

        public string INFO6 { get; set; }

        public string INFO7 { get; set; }

        public string INFO8 { get; set; }

        public string INFO9 { get; set; }

        public string INFO10 { get; set; }

        public string TEXT_SHORT { get; set; }

        public string TEXT_LONG { get; set; }

        /// <summary>
        /// TYPE and CNT are hidden; CNT defaults to 1 when the object is built.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int TYPE { get; set; }

        [Display(AutoGenerateField = false)]
        public int CNT { get; set; } = 1;
    }
}
