/*
 * Query input for listing edges. Paging and sorting come from PagedAndSortedResultRequestDto,
 * FilterText carries free text, text fields take single values, and numeric fields come as
 * nullable Min/Max pairs.
 */
using Volo.Abp.Application.Dtos;
using System;
using Fentavan.SplitOrder.Drawrefs;

namespace Fentavan.SplitOrder.Edges
{
    public class GetEdgesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        /// <summary>
        /// OrderId takes a single string, while GetEdgeForOrderIdsInput takes several order ids.
        /// </summary>
        public string OrderId { get; set; }

        public string Prfid { get; set; }

        public string Prfname { get; set; }

        /// <summary>
        /// Nullable ints and floats keep an unset bound as null, so a bound of 0 can still be given
        /// explicitly.
        /// </summary>
        public int? PrfnoMin { get; set; }
        public int? PrfnoMax { get; set; }

        public string ProfilPrfcol { get; set; }

        public string ProfilComment { get; set; }

        public float? PrflenMin { get; set; }
        public float? PrflenMax { get; set; }

        public float? PrfhgtMin { get; set; }
        public float? PrfhgtMax { get; set; }

        public float? PrfthkMin { get; set; }
        public float? PrfthkMax { get; set; }

        public float? HeightMin { get; set; }
        public float? HeightMax { get; set; }

        public float? ContlenMin { get; set; }
        public float? ContlenMax { get; set; }

        public float? PrfhgtfinMin { get; set; }
        public float? PrfhgtfinMax { get; set; }

        public float? PrfthkfinMin { get; set; }
        public float? PrfthkfinMax { get; set; }

        /// <summary>
        /// Prfws and the other text fields are single strings with no length limit here, unlike in
        /// EdgeUpdateDto.
        /// </summary>
        public string Prfws { get; set; }

        public float? EdgePriceMin { get; set; }
        public float? EdgePriceMax { get; set; }

        public float? MatPriceMin { get; set; }
        public float? MatPriceMax { get; set; }

        public string Prfcol1 { get; set; }

        public string Prfcol2 { get; set; }

        public string ProfilOrderid { get; set; }

        public string PTYPE { get; set; }

        public float? StartAngleMin { get; set; }
        public float? StartAngleMax { get; set; }

        public float? EndAngleMin { get; set; }
        public float? EndAngleMax { get; set; }

        public string PRFBESTELLUNG { get; set; }

        public string ProfilVpartMat { get; set; }

        public string SCPLUSSTAER { get; set; }

        public string PRFPRODUCER { get; set; }

        /// <summary>
        /// PRFB, PRFP, KMSPRFCOLOR and IXMappingName from EdgeDto have no field in this input.
        /// </summary>
        public string Renderp { get; set; }

        /// <summary>
        /// Nullable Guid, so the order item detail id can be left unset.
        /// </summary>
        public Guid? OrderItemDetailId { get; set; }
    }
}
