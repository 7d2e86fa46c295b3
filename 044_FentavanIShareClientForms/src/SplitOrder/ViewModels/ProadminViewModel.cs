/*
 * Maps the same Proadmin table as ProadminCreateViewModel but has no constructor, so unset strings
 * stay null and only CNT starts non-default, at 1. It formats the two timestamps for display and
 * reads delivery and shipping dates as text rather than DateTime?.
 */
using System;
using ELTATO;
using FreeSql;
using FreeSql.DataAnnotations;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ViewModels
{
    [Table(Name = "Proadmin")]
    public class ProadminViewModel
    {
        [Display(AutoGenerateField = false)]
        public int ID { get; set; }
        public string NAME { get; set; }
        public string COMM { get; set; }
        public string ARTICLENO { get; set; }
        public int STATUS { get; set; }
        public string EMPLOYEE { get; set; }
        /// <summary>
        /// Formats DATECREATE, and LCHANGE below, as four-digit year, month and day, then 24-hour
        /// time with seconds; a null date has nothing to format.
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
        /// DELIVERY_DATE and SHIPPING_DATE are strings here, so no date format applies to them.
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
        [Display(AutoGenerateField = false)]
        public int TYPE { get; set; }
        /// <summary>
        /// Source is spelled in mixed case here, unlike SOURCE in ProadminCreateViewModel.
        /// </summary>
        public string Source { get; set; }
        public int CNT { get; set; } = 1;

    }


}
