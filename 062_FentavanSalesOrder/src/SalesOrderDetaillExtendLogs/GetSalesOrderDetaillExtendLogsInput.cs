/*
 * Carries the query parameters for listing sales order detail extend log records. Paging and
 * sorting come from the inherited ABP request type. Every other property is a nullable or
 * reference-typed criterion that stays null when a caller does not send it. Each filterable field
 * appears either as a single value (strings, flags, ids) or as a Min/Max pair (dates and
 * decimals), so the two bounds of a range can be supplied independently. The type holds no logic;
 * whatever reads it decides how each criterion is applied.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.SalesOrderDetaillExtendLogs
{
    /// <summary>
    /// Inheriting PagedAndSortedResultRequestDto adds SkipCount, MaxResultCount and Sorting, so
    /// callers page and order results through the same object that carries the filters.
    /// </summary>
    public class GetSalesOrderDetaillExtendLogsInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// FilterText is a single free-text value kept apart from the per-field criteria below, and
        /// it is null when not supplied.
        /// </summary>
        public string FilterText { get; set; }

        /// <summary>
        /// DropDown1 to DropDown25 are plain strings with no length attribute here. The create DTO
        /// caps the matching fields at 60 characters, but an over-long criterion is not rejected by
        /// DataAnnotations validation on this type.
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
        /// Each date is split into nullable Min and Max bounds, and either may be left null. For
        /// example, a request with only DateTime1Min set carries a lower bound and no upper bound.
        /// A Min later than its Max is accepted as is by this type.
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
        /// Number1 to Number20 use nullable decimal bounds in the same pattern. A bound of 0 is a
        /// real value rather than "unset", and only null means absent.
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
        /// The TextMax, Text and Link criteria are single strings, not ranges.
        /// </summary>
        public string TextMax1 { get; set; }

        public string TextMax2 { get; set; }

        public string TextMax3 { get; set; }

        public string TextMax4 { get; set; }

        public string TextMax5 { get; set; }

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
        /// BooleanType criteria are bool? rather than bool, giving three states: null for no
        /// criterion, true, or false. A plain bool would default to false and could not express
        /// "not supplied".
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
        /// SalesOrderId is nullable here, whereas the create and update DTOs declare it as a
        /// Required non-nullable Guid.
        /// </summary>
        public Guid? SalesOrderId { get; set; }

        public string SalesOrderNo { get; set; }

        /// <summary>
        /// UploadInfo criteria carry no length cap, while the create DTO limits the same fields to
        /// 4000 characters.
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

        /// <summary>
        /// TrackUserName and the TrackDate bounds match the tracking fields that the log create DTO
        /// carries and the update DTO lacks.
        /// </summary>
        public string TrackUserName { get; set; }

        public DateTime? TrackDateMin { get; set; }
        public DateTime? TrackDateMax { get; set; }

    }
}
