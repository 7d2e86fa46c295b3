/*
 * List query for BomData2 records: paging and sorting come from PagedAndSortedResultRequestDto,
 * numeric and date fields take nullable Min/Max pairs, string fields take single values, plus a
 * free-text filter.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.CustomizeProject.BomData2s
{
    public class GetBomData2sInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        /// <summary>
        /// Each bound is nullable, so a range can be open on one side, e.g. CONTLENMin 100 with
        /// CONTLENMax null.
        /// </summary>
        public float? CONTLENMin { get; set; }
        public float? CONTLENMax { get; set; }

        /// <summary>
        /// Bounds for the record's own CreatedTime field; both nullable.
        /// </summary>
        public DateTime? CreatedTimeMin { get; set; }
        public DateTime? CreatedTimeMax { get; set; }

        public string OrderId { get; set; }

        public string PRFB { get; set; }

        public string PrfCode { get; set; }

        public string PRFCOL1 { get; set; }

        public string PRFCOL2 { get; set; }

        public string PRFHGT { get; set; }

        public string PRFHGTFIN { get; set; }

        public string PRFID { get; set; }

        public string PRFLEN { get; set; }

        public string PRFNAME { get; set; }

        /// <summary>
        /// Integer bounds for PRFNO, each optional like the CONTLEN pair.
        /// </summary>
        public int? PRFNOMin { get; set; }
        public int? PRFNOMax { get; set; }

        public string PRFP { get; set; }

        public string PRFTHK { get; set; }

        public string PTYPE { get; set; }

        public string PartId { get; set; }

        public GetBomData2sInput()
        {

        }
    }
}
