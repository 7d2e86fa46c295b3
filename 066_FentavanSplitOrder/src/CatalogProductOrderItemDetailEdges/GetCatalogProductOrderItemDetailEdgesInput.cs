/*
 * Describes one query for a page of edge records. It holds the paging and sorting settings
 * inherited from PagedAndSortedResultRequestDto (SkipCount, MaxResultCount, Sorting), a free-text
 * FilterText and one optional criterion per edge field. String fields of the update DTO appear
 * here one to one, while each float slot becomes a Min and a Max pair. No property declared here
 * carries a validation attribute, so none of the update DTO's length limits apply to these values.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailEdges
{
    public class GetCatalogProductOrderItemDetailEdgesInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// FilterText stands apart from the per-field criteria below and, like every property
        /// declared here, may be null.
        /// </summary>
        public string? FilterText { get; set; }

        /// <summary>
        /// The 37 string criteria, OrderId through PRFPRODUCER4, keep the names of the edge fields,
        /// so each criterion matches its field by name. They have no length limit, so a
        /// 40-character OrderId is accepted here even though the update DTO caps OrderId at 30.
        /// </summary>
        public string? OrderId { get; set; }
        public string? PRFBESTELLUNG1 { get; set; }
        public string? PRFBESTELLUNG2 { get; set; }
        public string? PRFBESTELLUNG3 { get; set; }
        public string? PRFBESTELLUNG4 { get; set; }
        public string? PRFCOL1 { get; set; }
        public string? PRFCOL2 { get; set; }
        public string? PRFCOL3 { get; set; }
        public string? PRFCOL4 { get; set; }
        /// <summary>
        /// As in the update DTO, each group is declared in text order (1, 10, 11, 12, 2 and
        /// onward), so find a slot by its name rather than by its position.
        /// </summary>
        public string? Prfid1 { get; set; }
        public string? Prfid10 { get; set; }
        public string? Prfid11 { get; set; }
        public string? Prfid12 { get; set; }
        public string? Prfid2 { get; set; }
        public string? Prfid3 { get; set; }
        public string? Prfid4 { get; set; }
        public string? Prfid5 { get; set; }
        public string? Prfid6 { get; set; }
        public string? Prfid7 { get; set; }
        public string? Prfid8 { get; set; }
        public string? Prfid9 { get; set; }
        public string? Prfname1 { get; set; }
        public string? Prfname10 { get; set; }
        public string? Prfname11 { get; set; }
        public string? Prfname12 { get; set; }
        public string? Prfname2 { get; set; }
        public string? Prfname3 { get; set; }
        public string? Prfname4 { get; set; }
        public string? Prfname5 { get; set; }
        public string? Prfname6 { get; set; }
        public string? Prfname7 { get; set; }
        public string? Prfname8 { get; set; }
        public string? Prfname9 { get; set; }
        public string? PRFPRODUCER1 { get; set; }
        public string? PRFPRODUCER2 { get; set; }
        public string? PRFPRODUCER3 { get; set; }
        public string? PRFPRODUCER4 { get; set; }
        /// <summary>
        /// Each PrfThk slot of the update DTO becomes two nullable floats here, so 24 slots give 48
        /// properties. The two ends of a pair are independent and nothing checks their order:
        /// PrfThk1Min 5 with PrfThk1Max 2 is accepted as set, and either end may stay null.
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
        /// PrfThk2Min and PrfThk2Max come after PrfThk19Max because the pairs follow the same text
        /// ordering as the single fields.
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
        /// ProfilComment and ProfilOrderid map one to one from the update DTO, 12 slots each,
        /// unlike the Min and Max pairs on either side of them.
        /// </summary>
        public string? ProfilComment1 { get; set; }
        public string? ProfilComment10 { get; set; }
        public string? ProfilComment11 { get; set; }
        public string? ProfilComment12 { get; set; }
        public string? ProfilComment2 { get; set; }
        public string? ProfilComment3 { get; set; }
        public string? ProfilComment4 { get; set; }
        public string? ProfilComment5 { get; set; }
        public string? ProfilComment6 { get; set; }
        public string? ProfilComment7 { get; set; }
        public string? ProfilComment8 { get; set; }
        public string? ProfilComment9 { get; set; }
        /// <summary>
        /// ProfilOrderid criteria have no 32-character limit here, so longer values are accepted as
        /// they stand.
        /// </summary>
        public string? ProfilOrderid1 { get; set; }
        public string? ProfilOrderid10 { get; set; }
        public string? ProfilOrderid11 { get; set; }
        public string? ProfilOrderid12 { get; set; }
        public string? ProfilOrderid2 { get; set; }
        public string? ProfilOrderid3 { get; set; }
        public string? ProfilOrderid4 { get; set; }
        public string? ProfilOrderid5 { get; set; }
        public string? ProfilOrderid6 { get; set; }
        public string? ProfilOrderid7 { get; set; }
        public string? ProfilOrderid8 { get; set; }
        public string? ProfilOrderid9 { get; set; }
        /// <summary>
        /// The Scplusstaer pairs have the same shape as PrfThk: 24 slots give 48 nullable floats,
        /// and no Min is checked against its Max.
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
        /// <summary>
        /// Scplusstaer24Min and Scplusstaer24Max are the last pair in the 20s, and Scplusstaer3Min
        /// follows them in text order.
        /// </summary>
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
        /// A detail Guid criterion; null means no detail Guid was given, and nothing here checks
        /// the value against an existing record.
        /// </summary>
        public Guid? CatalogProductOrderItemDetailId { get; set; }
    }
}
