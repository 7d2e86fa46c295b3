/*
 * Output shape of a strip fill record. EntityDto<Guid> adds the Id, and the other fields mirror
 * the create and update inputs without validation attributes.
 */
using System;
using Volo.Abp.Application.Dtos;
using Fentavan.Optimization.TSPartsSawPictures;

namespace Fentavan.Optimization.TSStripFillRecords
{
    public class TSStripFillRecordDto : EntityDto<Guid>
    {
        public string Runs { get; set; }
        public string Matname { get; set; }
        public decimal StripAreaTotal { get; set; }
        public DateTime CreatedTime { get; set; }
        public string BatchNo { get; set; }
        public string Plan { get; set; }
        /// <summary>
        /// Length and Width are float while StripAreaTotal is decimal, so the dimensions and the
        /// area are stored with different precision.
        /// </summary>
        public float Length { get; set; }
        public float Width { get; set; }
        public int Cnt { get; set; }
        public Status Status { get; set; }
        public DateTime? ModificationTime { get; set; }
    }
}
