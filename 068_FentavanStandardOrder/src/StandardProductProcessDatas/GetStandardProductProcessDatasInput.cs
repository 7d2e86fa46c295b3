/*
 * Query input for listing standard product process data. Paging and sorting come from
 * PagedAndSortedResultRequestDto, FilterText is a free-text term, and each string property names
 * one field. DEPTH, HEIGHT, WIDTH and QTY are given as Min/Max pairs of nullable bounds instead of
 * single values.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.StandardProductProcessDatas

{
    public class GetStandardProductProcessDatasInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string CATEGORYNAME { get; set; }

        public string COLORS { get; set; }

        public string CUSTOMERS { get; set; }

        /// <summary>
        /// Both bounds are nullable, so either side of the DEPTH range can be left unset on its
        /// own; HEIGHT, WIDTH and QTY follow the same shape.
        /// </summary>
        public float? DEPTHMin { get; set; }
        public float? DEPTHMax { get; set; }

        public string DRAWINGDESCRIPTIONS { get; set; }

        public string DRAWINGTYPE { get; set; }

        public string GROUP { get; set; }

        public float? HEIGHTMin { get; set; }
        public float? HEIGHTMax { get; set; }

        public string ItemCode { get; set; }

        public string ITEMPRODUCTS { get; set; }

        public string MODELS { get; set; }

        public string NUMBERCATEGORY { get; set; }

        public string PAINTTYPE { get; set; }

        public string PARTSNAME { get; set; }

        public string PARTSTYPE { get; set; }

        public string PRODUCTSCATEGORY { get; set; }

        public string PRODUCTSTYPE { get; set; }

        public string PROPERTIES { get; set; }

        public int? QTYMin { get; set; }
        public int? QTYMax { get; set; }

        public string Scheme { get; set; }

        public string SIZE { get; set; }

        public string STRUCTURE { get; set; }

        public string UOM { get; set; }

        public float? WIDTHMin { get; set; }
        public float? WIDTHMax { get; set; }

        public string WOODTYPE { get; set; }

        /// <summary>
        /// Nullable so that a query can leave Status unset, which a plain int could not tell apart
        /// from 0.
        /// </summary>
        public int? Status { get; set; }

        public string DataSource { get; set; }

    }
}
