/*
 * Describes a paged, sorted query over order edges. PagedAndSortedResultRequestDto contributes
 * Sorting, SkipCount and MaxResultCount. This class adds FilterText, a string criterion for each
 * text column and a nullable Min/Max pair for each numeric column.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.CatalogProductOrderEdges
{
    public class GetCatalogProductOrderEdgesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        /// <summary>
        /// Both bounds are nullable, so a query can set only the lower end, only the upper end, or
        /// neither. For example, ContlenMin = 10 with ContlenMax left null sets only a lower bound.
        /// </summary>
        public float? ContlenMin { get; set; }
        public float? ContlenMax { get; set; }

        public float? EdgePriceMin { get; set; }
        public float? EdgePriceMax { get; set; }

        public float? EndAngleMin { get; set; }
        public float? EndAngleMax { get; set; }

        public float? HeightMin { get; set; }
        public float? HeightMax { get; set; }

        public float? MatPriceMin { get; set; }
        public float? MatPriceMax { get; set; }

        public string OrderId { get; set; }

        public string PRFB { get; set; }

        public string PRFBESTELLUNG { get; set; }

        public string Prfcol1 { get; set; }

        public string Prfcol2 { get; set; }

        public float? PrfhgtMin { get; set; }
        public float? PrfhgtMax { get; set; }

        public float? PrfhgtfinMin { get; set; }
        public float? PrfhgtfinMax { get; set; }

        public string Prfid { get; set; }

        public float? PrflenMin { get; set; }
        public float? PrflenMax { get; set; }

        public string Prfname { get; set; }

        /// <summary>
        /// Prfno keeps integer bounds to match its int type, while every other numeric range uses
        /// float.
        /// </summary>
        public int? PrfnoMin { get; set; }
        public int? PrfnoMax { get; set; }

        public string PRFPRODUCER { get; set; }

        public float? PrfthkMin { get; set; }
        public float? PrfthkMax { get; set; }

        public float? PrfthkfinMin { get; set; }
        public float? PrfthkfinMax { get; set; }

        public string Prfws { get; set; }

        public string ProfilComment { get; set; }

        public string ProfilOrderid { get; set; }

        public string ProfilPrfcol { get; set; }

        public string ProfilVpartMat { get; set; }

        public string PTYPE { get; set; }

        public string Renderp { get; set; }

        public string SCPLUSSTAER { get; set; }

        public float? StartAngleMin { get; set; }
        public float? StartAngleMax { get; set; }

        /// <summary>
        /// Nullable, so a query need not name an order item detail.
        /// </summary>
        public Guid? CatalogProductOrderItemDetailId { get; set; }
    }
}
