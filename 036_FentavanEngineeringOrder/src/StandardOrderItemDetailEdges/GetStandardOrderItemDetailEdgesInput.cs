/*
 * Carries the query for listing StandardOrderItemDetailEdge records. It holds paging and sorting
 * values inherited from the ABP base request, one free-text FilterText, one text filter per string
 * column, and a Min/Max pair of nullable floats for each float column. Every member is nullable,
 * so a caller sets only the criteria it needs and leaves the rest null. The string and float
 * columns match those of StandardOrderItemDetailEdgeDto one for one. The one difference is that
 * each float column appears here as a range rather than a single value.
 */
using Volo.Abp.Application.Dtos;
using System;


namespace Fentavan.EngineeringOrder.StandardOrderItemDetailEdges
{
    /// <summary>
    /// Inherits SkipCount, MaxResultCount and Sorting from PagedAndSortedResultRequestDto, so one
    /// object holds both the page window and all of the column filters.
    /// </summary>
    public class GetStandardOrderItemDetailEdgesInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// A single free-text term, kept apart from the per-column filters below; null means the
        /// caller gave no term.
        /// </summary>
        public string FilterText { get; set; }

        /// <summary>
        /// Matches the OrderId column that the create DTO caps at 30 characters; no length limit is
        /// declared on this filter.
        /// </summary>
        public string OrderId { get; set; }

        /// <summary>
        /// PRFBESTELLUNG1 to PRFBESTELLUNG4 match the four PRFBESTELLUNG columns of the entity
        /// DTOs.
        /// </summary>
        public string PRFBESTELLUNG1 { get; set; }

        public string PRFBESTELLUNG2 { get; set; }

        public string PRFBESTELLUNG3 { get; set; }

        public string PRFBESTELLUNG4 { get; set; }

        /// <summary>
        /// There are twelve Prfid filters. Members follow ordinal name order, so Prfid10, Prfid11
        /// and Prfid12 sit between Prfid1 and Prfid2 rather than after Prfid9.
        /// </summary>
        public string Prfid1 { get; set; }

        public string Prfid10 { get; set; }

        public string Prfid11 { get; set; }

        public string Prfid12 { get; set; }

        public string Prfid2 { get; set; }

        public string Prfid3 { get; set; }

        public string Prfid4 { get; set; }

        public string Prfid5 { get; set; }

        public string Prfid6 { get; set; }

        public string Prfid7 { get; set; }

        public string Prfid8 { get; set; }

        public string Prfid9 { get; set; }

        /// <summary>
        /// Twelve Prfname filters, numbered 1 to 12, in the same ordinal order as the Prfid
        /// members.
        /// </summary>
        public string Prfname1 { get; set; }

        public string Prfname10 { get; set; }

        public string Prfname11 { get; set; }

        public string Prfname12 { get; set; }

        public string Prfname2 { get; set; }

        public string Prfname3 { get; set; }

        public string Prfname4 { get; set; }

        public string Prfname5 { get; set; }

        public string Prfname6 { get; set; }

        public string Prfname7 { get; set; }

        public string Prfname8 { get; set; }

        public string Prfname9 { get; set; }

        /// <summary>
        /// PRFPRODUCER1 to PRFPRODUCER4, numbered like the PRFBESTELLUNG filters.
        /// </summary>
        public string PRFPRODUCER1 { get; set; }

        public string PRFPRODUCER2 { get; set; }

        public string PRFPRODUCER3 { get; set; }

        public string PRFPRODUCER4 { get; set; }

        /// <summary>
        /// Each of the 24 PrfThk columns gets a Min and a Max bound. Because they are float?, an
        /// unset bound can be told apart from a bound of 0, so PrfThk1Min = null and PrfThk1Min = 0
        /// are different requests.
        /// </summary>
        public float? PrfThk1Min { get; set; }
        public float? PrfThk1Max { get; set; }

        public float? PrfThk10Min { get; set; }
        public float? PrfThk10Max { get; set; }

        public float? PrfThk11Min { get; set; }
        public float? PrfThk11Max { get; set; }

        public float? PrfThk12Min { get; set; }
        public float? PrfThk12Max { get; set; }

        public float? PrfThk13Min { get; set; }
        public float? PrfThk13Max { get; set; }

        public float? PrfThk14Min { get; set; }
        public float? PrfThk14Max { get; set; }

        public float? PrfThk15Min { get; set; }
        public float? PrfThk15Max { get; set; }

        public float? PrfThk16Min { get; set; }
        public float? PrfThk16Max { get; set; }

        public float? PrfThk17Min { get; set; }
        public float? PrfThk17Max { get; set; }

        public float? PrfThk18Min { get; set; }
        public float? PrfThk18Max { get; set; }

        public float? PrfThk19Min { get; set; }
        public float? PrfThk19Max { get; set; }

        /// <summary>
        /// PrfThk2 comes after PrfThk19 because members follow ordinal name order; the set still
        /// runs from 1 to 24 with no gaps.
        /// </summary>
        public float? PrfThk2Min { get; set; }
        public float? PrfThk2Max { get; set; }

        public float? PrfThk20Min { get; set; }
        public float? PrfThk20Max { get; set; }

        public float? PrfThk21Min { get; set; }
        public float? PrfThk21Max { get; set; }

        public float? PrfThk22Min { get; set; }
        public float? PrfThk22Max { get; set; }

        public float? PrfThk23Min { get; set; }
        public float? PrfThk23Max { get; set; }

        public float? PrfThk24Min { get; set; }
        public float? PrfThk24Max { get; set; }

        public float? PrfThk3Min { get; set; }
        public float? PrfThk3Max { get; set; }

        public float? PrfThk4Min { get; set; }
        public float? PrfThk4Max { get; set; }

        public float? PrfThk5Min { get; set; }
        public float? PrfThk5Max { get; set; }

        public float? PrfThk6Min { get; set; }
        public float? PrfThk6Max { get; set; }

        public float? PrfThk7Min { get; set; }
        public float? PrfThk7Max { get; set; }

        public float? PrfThk8Min { get; set; }
        public float? PrfThk8Max { get; set; }

        public float? PrfThk9Min { get; set; }
        public float? PrfThk9Max { get; set; }

        /// <summary>
        /// Twelve ProfilComment filters, numbered 1 to 12; the create DTO caps each at 80
        /// characters, but no cap is declared here.
        /// </summary>
        public string ProfilComment1 { get; set; }

        public string ProfilComment10 { get; set; }

        public string ProfilComment11 { get; set; }

        public string ProfilComment12 { get; set; }

        public string ProfilComment2 { get; set; }

        public string ProfilComment3 { get; set; }

        public string ProfilComment4 { get; set; }

        public string ProfilComment5 { get; set; }

        public string ProfilComment6 { get; set; }

        public string ProfilComment7 { get; set; }

        public string ProfilComment8 { get; set; }

        public string ProfilComment9 { get; set; }

        /// <summary>
        /// Twelve ProfilOrderid filters. The create DTO caps ProfilOrderid1 at 80 characters and
        /// the other eleven at 32, but no limit is declared on these filters.
        /// </summary>
        public string ProfilOrderid1 { get; set; }

        public string ProfilOrderid10 { get; set; }

        public string ProfilOrderid11 { get; set; }

        public string ProfilOrderid12 { get; set; }

        public string ProfilOrderid2 { get; set; }

        public string ProfilOrderid3 { get; set; }

        public string ProfilOrderid4 { get; set; }

        public string ProfilOrderid5 { get; set; }

        public string ProfilOrderid6 { get; set; }

        public string ProfilOrderid7 { get; set; }

        public string ProfilOrderid8 { get; set; }

        public string ProfilOrderid9 { get; set; }

        /// <summary>
        /// Scplusstaer repeats the PrfThk pattern: 24 columns, each with a nullable Min and Max
        /// bound, ordered by name so that 2 follows 19.
        /// </summary>
        public float? Scplusstaer1Min { get; set; }
        public float? Scplusstaer1Max { get; set; }

        public float? Scplusstaer10Min { get; set; }
        public float? Scplusstaer10Max { get; set; }

        public float? Scplusstaer11Min { get; set; }
        public float? Scplusstaer11Max { get; set; }

        public float? Scplusstaer12Min { get; set; }
        public float? Scplusstaer12Max { get; set; }

        public float? Scplusstaer13Min { get; set; }
        public float? Scplusstaer13Max { get; set; }

        public float? Scplusstaer14Min { get; set; }
        public float? Scplusstaer14Max { get; set; }

        public float? Scplusstaer15Min { get; set; }
        public float? Scplusstaer15Max { get; set; }

        public float? Scplusstaer16Min { get; set; }
        public float? Scplusstaer16Max { get; set; }

        public float? Scplusstaer17Min { get; set; }
        public float? Scplusstaer17Max { get; set; }

        public float? Scplusstaer18Min { get; set; }
        public float? Scplusstaer18Max { get; set; }

        public float? Scplusstaer19Min { get; set; }
        public float? Scplusstaer19Max { get; set; }

        public float? Scplusstaer2Min { get; set; }
        public float? Scplusstaer2Max { get; set; }

        public float? Scplusstaer20Min { get; set; }
        public float? Scplusstaer20Max { get; set; }

        public float? Scplusstaer21Min { get; set; }
        public float? Scplusstaer21Max { get; set; }

        public float? Scplusstaer22Min { get; set; }
        public float? Scplusstaer22Max { get; set; }

        public float? Scplusstaer23Min { get; set; }
        public float? Scplusstaer23Max { get; set; }

        public float? Scplusstaer24Min { get; set; }
        public float? Scplusstaer24Max { get; set; }

        public float? Scplusstaer3Min { get; set; }
        public float? Scplusstaer3Max { get; set; }

        public float? Scplusstaer4Min { get; set; }
        public float? Scplusstaer4Max { get; set; }

        public float? Scplusstaer5Min { get; set; }
        public float? Scplusstaer5Max { get; set; }

        public float? Scplusstaer6Min { get; set; }
        public float? Scplusstaer6Max { get; set; }

        public float? Scplusstaer7Min { get; set; }
        public float? Scplusstaer7Max { get; set; }

        public float? Scplusstaer8Min { get; set; }
        public float? Scplusstaer8Max { get; set; }

        public float? Scplusstaer9Min { get; set; }
        public float? Scplusstaer9Max { get; set; }

        /// <summary>
        /// Guid?, so the parent key can be left unset; it is the only filter typed as Guid.
        /// </summary>
        public Guid? StandardOrderItemDetailId { get; set; }
    }
}
