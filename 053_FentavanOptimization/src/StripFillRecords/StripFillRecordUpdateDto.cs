/*
 * Replacement values for a strip-fill record, with the same members and limits as the create DTO.
 * The audit fields of StripFillRecordDto are not part of it.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.StripFillRecords
{
    public class StripFillRecordUpdateDto
    {
        [StringLength(255)]
        public string Runs { get; set; }

        [StringLength(255)]
        public string Pattern { get; set; }

        [StringLength(255)]
        public string Matname { get; set; }

        [StringLength(255)]
        public string MatID { get; set; }

        [StringLength(255)]
        public string StripLength { get; set; }

        [StringLength(255)]
        public string StripWidth { get; set; }

        [StringLength(255)]
        public string StripQty { get; set; }

        /// <summary>
        /// Status is a plain int with no range check, so any value binds.
        /// </summary>
        public int Status { get; set; }
        /// <summary>
        /// From here on the strings have no length limit, unlike the 255-character members above.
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
