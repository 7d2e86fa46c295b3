/*
 * Update input for a strip fill record, with the same fields and length limits as the create
 * input.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.Optimization.TSPartsSawPictures;

namespace Fentavan.Optimization.TSStripFillRecords
{
    public class TSStripFillRecordUpdateDto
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
        /// Unlike in the create input, Status has no initializer. An omitted value binds to the
        /// enum's zero value, not to its lowest-valued member.
        /// </summary>
        public Status Status { get; set; }
        public DateTime? ModificationTime { get; set; }
    }
}
