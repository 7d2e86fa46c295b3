/*
 * Holds one strip fill record for the record list. Its measures, such as runs, lengths, widths and
 * quantity, are kept as strings. Only Status is an int, StripAreaTotal a decimal and CreationTime
 * a date and time.
 */
using System;

namespace Fentavan.iShare.Client.Forms.WorkShop.StripFills.ViewModels
{
    /// <summary>
    /// 条料填充记录: a strip fill record as the record screen lists it.
    /// </summary>
    public class StripFillRecordViewModel
    {
        public Guid Id { get; set; }
        public string Runs { get; set; }
        public string Pattern { get; set; }
        public string Matname { get; set; }
        public string MatID { get; set; }
        public string StripLength { get; set; }
        public string StripWidth { get; set; }
        public string StripQty { get; set; }
        public int Status { get; set; }
        public string BatchNo { get; set; }
        public string Plan { get; set; }
        public decimal StripAreaTotal { get; set; }
        public DateTime CreationTime { get; set; }
    }
}
