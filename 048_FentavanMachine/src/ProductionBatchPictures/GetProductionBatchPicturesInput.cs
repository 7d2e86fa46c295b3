/*
 * Query input for listing production batch pictures. Paging and sorting come from the base class,
 * plus a free-text filter, exact-text values and nullable ranges.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Machine.ProductionBatchPictures
{
    public class GetProductionBatchPicturesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string ClassName { get; set; }
        public string Code { get; set; }
        public string IntID { get; set; }
        /// <summary>
        /// This is a nullable bool, so a request can ask for deleted records, records that are not
        /// deleted, or leave the flag unset.
        /// </summary>
        public bool? IsDeleted { get; set; }
        public string Lauf { get; set; }
        public string MachineCode { get; set; }
        public string MachineName { get; set; }
        public long? PictureIDMin { get; set; }
        public long? PictureIDMax { get; set; }
        public string PictureNumber { get; set; }
        public string Type { get; set; }
        public int? ValMin { get; set; }
        public int? ValMax { get; set; }
    }
}
