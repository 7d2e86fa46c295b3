/*
 * Carries the request for a paged, sorted list of SalesOrderDetaillExtend records. SkipCount,
 * MaxResultCount and Sorting come from ABP's PagedAndSortedResultRequestDto. Every other property
 * is an optional criterion that mirrors a field of SalesOrderDetaillExtendCreateDto. Every
 * criterion is a reference or nullable type, so a caller can send any subset of them, including
 * none. The class holds no logic or validation attributes of its own.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.SalesOrderDetaillExtends
{
    /// <summary>
    /// Paging and sorting input is inherited, so this class only adds the criteria; each one
    /// defaults to null when a caller leaves it out.
    /// </summary>
    public class GetSalesOrderDetaillExtendsInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// A single free-text term, kept apart from the per-field criteria below. It does not
        /// belong to any one of the DropDown, Text or Link properties.
        /// </summary>
        public string FilterText { get; set; }

        /// <summary>
        /// One string per DropDown1 to DropDown25 of the create DTO, with the same numbering. Here
        /// they carry no 60-character limit, because this class declares no validation attributes.
        /// </summary>
        public string DropDown1 { get; set; }
        public string DropDown2 { get; set; }
        public string DropDown3 { get; set; }
        public string DropDown4 { get; set; }
        public string DropDown5 { get; set; }
        public string DropDown6 { get; set; }
        public string DropDown7 { get; set; }
        public string DropDown8 { get; set; }
        public string DropDown9 { get; set; }
        public string DropDown10 { get; set; }
        public string DropDown11 { get; set; }
        public string DropDown12 { get; set; }
        public string DropDown13 { get; set; }
        public string DropDown14 { get; set; }
        public string DropDown15 { get; set; }
        public string DropDown16 { get; set; }
        public string DropDown17 { get; set; }
        public string DropDown18 { get; set; }
        public string DropDown19 { get; set; }
        public string DropDown20 { get; set; }
        public string DropDown21 { get; set; }
        public string DropDown22 { get; set; }
        public string DropDown23 { get; set; }
        public string DropDown24 { get; set; }
        public string DropDown25 { get; set; }

        /// <summary>
        /// The ten date fields become Min/Max pairs rather than single values. Both ends are
        /// nullable and set independently, so a caller may send only DateTime3Min, only
        /// DateTime3Max, both or neither.
        /// </summary>
        public DateTime? DateTime1Min { get; set; }
        public DateTime? DateTime1Max { get; set; }
        public DateTime? DateTime2Min { get; set; }
        public DateTime? DateTime2Max { get; set; }
        public DateTime? DateTime3Min { get; set; }
        public DateTime? DateTime3Max { get; set; }
        public DateTime? DateTime4Min { get; set; }
        public DateTime? DateTime4Max { get; set; }
        public DateTime? DateTime5Min { get; set; }
        public DateTime? DateTime5Max { get; set; }
        public DateTime? DateTime6Min { get; set; }
        public DateTime? DateTime6Max { get; set; }
        public DateTime? DateTime7Min { get; set; }
        public DateTime? DateTime7Max { get; set; }
        public DateTime? DateTime8Min { get; set; }
        public DateTime? DateTime8Max { get; set; }
        public DateTime? DateTime9Min { get; set; }
        public DateTime? DateTime9Max { get; set; }
        public DateTime? DateTime10Min { get; set; }
        public DateTime? DateTime10Max { get; set; }

        /// <summary>
        /// Twenty decimal pairs, one for each of Number1 to Number20. As with the dates, each bound
        /// is a separate nullable value. For example, Number5Min = 10 with Number5Max left null
        /// sends only a lower bound.
        /// </summary>
        public decimal? Number1Min { get; set; }
        public decimal? Number1Max { get; set; }
        public decimal? Number2Min { get; set; }
        public decimal? Number2Max { get; set; }
        public decimal? Number3Min { get; set; }
        public decimal? Number3Max { get; set; }
        public decimal? Number4Min { get; set; }
        public decimal? Number4Max { get; set; }
        public decimal? Number5Min { get; set; }
        public decimal? Number5Max { get; set; }
        public decimal? Number6Min { get; set; }
        public decimal? Number6Max { get; set; }
        public decimal? Number7Min { get; set; }
        public decimal? Number7Max { get; set; }
        public decimal? Number8Min { get; set; }
        public decimal? Number8Max { get; set; }
        public decimal? Number9Min { get; set; }
        public decimal? Number9Max { get; set; }
        public decimal? Number10Min { get; set; }
        public decimal? Number10Max { get; set; }
        public decimal? Number11Min { get; set; }
        public decimal? Number11Max { get; set; }
        public decimal? Number12Min { get; set; }
        public decimal? Number12Max { get; set; }
        public decimal? Number13Min { get; set; }
        public decimal? Number13Max { get; set; }
        public decimal? Number14Min { get; set; }
        public decimal? Number14Max { get; set; }
        public decimal? Number15Min { get; set; }
        public decimal? Number15Max { get; set; }
        public decimal? Number16Min { get; set; }
        public decimal? Number16Max { get; set; }
        public decimal? Number17Min { get; set; }
        public decimal? Number17Max { get; set; }
        public decimal? Number18Min { get; set; }
        public decimal? Number18Max { get; set; }
        public decimal? Number19Min { get; set; }
        public decimal? Number19Max { get; set; }
        public decimal? Number20Min { get; set; }
        public decimal? Number20Max { get; set; }

        /// <summary>
        /// Free-form counterparts of the create DTO's unlimited TextMax fields, given here as plain
        /// strings.
        /// </summary>
        public string TextMax1 { get; set; }
        public string TextMax2 { get; set; }
        public string TextMax3 { get; set; }
        public string TextMax4 { get; set; }
        public string TextMax5 { get; set; }

        /// <summary>
        /// Text1 to Text15 match the 60-character Text fields of the create DTO, though no length
        /// is enforced on this side.
        /// </summary>
        public string Text1 { get; set; }
        public string Text2 { get; set; }
        public string Text3 { get; set; }
        public string Text4 { get; set; }
        public string Text5 { get; set; }
        public string Text6 { get; set; }
        public string Text7 { get; set; }
        public string Text8 { get; set; }
        public string Text9 { get; set; }
        public string Text10 { get; set; }
        public string Text11 { get; set; }
        public string Text12 { get; set; }
        public string Text13 { get; set; }
        public string Text14 { get; set; }
        public string Text15 { get; set; }

        /// <summary>
        /// Nullable here even though the create DTO stores plain bool. Each one has three states:
        /// null (no criterion), true or false. Stored records only ever hold true or false.
        /// </summary>
        public bool? BooleanType1 { get; set; }
        public bool? BooleanType2 { get; set; }
        public bool? BooleanType3 { get; set; }
        public bool? BooleanType4 { get; set; }
        public bool? BooleanType5 { get; set; }

        public string Link1 { get; set; }
        public string Link2 { get; set; }
        public string Link3 { get; set; }
        public string Link4 { get; set; }
        public string Link5 { get; set; }

        /// <summary>
        /// Optional here, while SalesOrderDetaillExtendCreateDto marks SalesOrderId as required. A
        /// query can therefore span every sales order, but each created record must name one.
        /// </summary>
        public Guid? SalesOrderId { get; set; }
        public string SalesOrderNo { get; set; }

        /// <summary>
        /// Strings matching UploadInfo1 to UploadInfo10, which the create DTO caps at 4000
        /// characters each.
        /// </summary>
        public string UploadInfo1 { get; set; }
        public string UploadInfo2 { get; set; }
        public string UploadInfo3 { get; set; }
        public string UploadInfo4 { get; set; }
        public string UploadInfo5 { get; set; }
        public string UploadInfo6 { get; set; }
        public string UploadInfo7 { get; set; }
        public string UploadInfo8 { get; set; }
        public string UploadInfo9 { get; set; }
        public string UploadInfo10 { get; set; }
    }
}
