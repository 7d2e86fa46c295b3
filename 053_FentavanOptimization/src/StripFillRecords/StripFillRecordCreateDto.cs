/*
 * Input for creating a strip-fill record. The first seven strings are capped at 255 characters,
 * and nothing is required.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.StripFillRecords
{
    public class StripFillRecordCreateDto
    {
        [StringLength(255)]
        public string Runs { get; set; }

        [StringLength(255)]
        public string Pattern { get; set; }

        [StringLength(255)]
        public string Matname { get; set; }

        [StringLength(255)]
        public string MatID { get; set; }

        /// <summary>
        /// Length, width and quantity are strings here, while StripAreaTotal below is a decimal.
        /// </summary>
        [StringLength(255)]
        public string StripLength { get; set; }

        [StringLength(255)]
        public string StripWidth { get; set; }

        [StringLength(255)]
        public string StripQty { get; set; }

        public int Status { get; set; }
        /// <summary>
        /// The members from BatchNo onward are virtual and carry no length attribute, so only type
        /// binding checks them.
        /// </summary>
        public virtual string BatchNo { get; set; }

        public virtual string Plan { get; set; }

        public virtual decimal StripAreaTotal { get; set; }

        public virtual string info1 { get; set; }

        public virtual string info2 { get; set; }

        public virtual string info3 { get; set; }

        public virtual string info4 { get; set; }

        public virtual string info5 { get; set; }

    }
}
