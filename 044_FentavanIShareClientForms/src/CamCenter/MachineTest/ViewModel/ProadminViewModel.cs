/*
 * Describes one row of the Proadmin table, both for FreeSql and for UI components that build
 * fields from data annotations. Display(AutoGenerateField = false) keeps ID, TYPE and CNT out of
 * generated columns or editors, while they are still loaded and saved. The two nullable timestamps
 * share the display format yyyy-MM-dd HH:mm:ss. The planned start and end dates are plain strings,
 * so no date formatting or parsing applies to them. CNT starts at 1 on every new instance.
 */
using FreeSql.DataAnnotations;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.CamCenter.MachineTest.ViewModel
{
    /// <summary>
    /// FreeSql maps the class to the table named Proadmin. No property carries a column attribute,
    /// so columns follow the property names unless naming is configured elsewhere.
    /// </summary>
    [Table(Name = "Proadmin")]
    /// <summary>
    /// Proadmin
    /// </summary>
    public class ProadminViewModel
    {
        /// <summary>
        /// ID
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int ID { get; set; }

        
        /// <summary>
        /// 程序名
        /// </summary>
        
        public string NAME { get; set; }


        /// <summary>
        /// 注释
        /// </summary>
        public string COMM { get; set; }

        /// <summary>
        /// 文件名
        /// </summary>
        public string ARTICLENO { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public int STATUS { get; set; }
        
        /// <summary>
        /// 保存者
        /// </summary>
        public string EMPLOYEE { get; set; }

        /// <summary>
        /// 创建 时间
        /// </summary>
        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
        public DateTime? DATECREATE { get; set; }

        /// <summary>
        /// Displayed in the same form as DATECREATE. Being nullable, a missing value stays null
        /// instead of DateTime.MinValue.
        /// </summary>
        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
        public DateTime? LCHANGE { get; set; }


        /// <summary>
        /// 订货人
        /// </summary>
        public string CUSTOMER { get; set; }

        /// <summary>
        /// CLIENT and PROGRAM carry no attributes, so they keep default mapping and appear in
        /// generated views.
        /// </summary>
        public string CLIENT { get; set; }
        public string PROGRAM { get; set; }
        /// <summary>
        /// 设计人
        /// </summary>
        public string DESIGN { get; set; }

        /// <summary>
        /// 计划开工
        /// </summary>
        public string DELIVERY_DATE { get; set; }
        /// <summary>
        /// 计划结束
        /// </summary>
        public string SHIPPING_DATE { get; set; }
        /// <summary>
        /// Five parallel free-text color slots, each mapped to a column of the same name.
        /// </summary>
        public string COLOUR1 { get; set; }
        public string COLOUR2 { get; set; }
        public string COLOUR3 { get; set; }
        public string COLOUR4 { get; set; }
        public string COLOUR5 { get; set; }
        /// <summary>
        /// INFO1 to INFO10 are independent free-text columns with no format or display rule.
        /// </summary>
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

        /// <summary>
        /// 简要备注
        /// </summary>
        public string TEXT_SHORT { get; set; }

 

        /// <summary>
        /// 长备注
        /// </summary>
        public string TEXT_LONG { get; set; }
  
        /// <summary>
        /// 对象类型（程序or顺序）
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int TYPE { get; set; }
       

        /// <summary>
        /// TIMESTAMP
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int CNT { get; set; } = 1;
    }
}
