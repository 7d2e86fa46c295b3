/*
 * Create input for a strip fill record. Only the text fields have validation limits, so the
 * numeric fields accept any value, including zero or negative numbers.
 */
using System;

using System.ComponentModel.DataAnnotations;
using Fentavan.Optimization.TSPartsSawPictures;

namespace Fentavan.Optimization.TSStripFillRecords
{
    public class TSStripFillRecordCreateDto
    {
        [StringLength(100)]
        public string Runs { get; set; }
        [StringLength(255)]
        public string Matname { get; set; }
        public decimal StripAreaTotal { get; set; }
        public DateTime CreatedTime { get; set; }
        [StringLength(100)]
        public string BatchNo { get; set; }
        [StringLength(100)]
        public string Plan { get; set; }
        public float Length { get; set; }
        public float Width { get; set; }
        public int Cnt { get; set; }
        /// <summary>
        /// Defaults to the lowest-valued Status member, because Enum.GetValues sorts members by
        /// value.
        /// </summary>
        public Status Status { get; set; } = ((Status[])Enum.GetValues(typeof(Status)))[0];
        /// <summary>
        /// Nullable, so a record can be created without a modification time.
        /// </summary>
        public DateTime? ModificationTime { get; set; }
    }
}
