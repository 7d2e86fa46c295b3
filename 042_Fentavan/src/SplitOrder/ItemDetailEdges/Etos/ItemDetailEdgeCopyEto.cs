/*
 * Flattens an order item detail's edge data into fixed numbered slots instead of collections:
 * twelve Prf strings, twelve Prfid and Prfname pairs, twelve ProfilOrderid and ProfilComment
 * pairs, four each of PRFBESTELLUNG, PRFPRODUCER and PRFCOL, twenty-four PrfThk floats, one
 * hundred Scplusstaer floats and ten Info strings. The record has no behaviour. Nothing ties one
 * numbered group to another, so slot 3 of one group need not describe the same thing as slot 3 of
 * another. Unused string slots stay null and unused float slots stay 0. The slot counts are hard
 * limits: a value beyond a group's last slot has nowhere to go.
 */
using System;

namespace Fentavan.SplitOrder.ItemDetailEdges.Etos
{
    /// <summary>
    /// Implementing IItemDetailEdge lets this type be passed where that interface is expected;
    /// every member has a public setter, so any holder can change any slot.
    /// </summary>
    public class ItemDetailEdgeCopyEto : IItemDetailEdge
    {
        public string OrderId { get; set; }
        /// <summary>
        /// Prf1 to Prf12 are plain strings; a sender that fills only Prf1 to Prf3 leaves Prf4 to
        /// Prf12 null, so readers see null for each empty slot.
        /// </summary>
        public string Prf1 { get; set; }
        public string Prf2 { get; set; }
        public string Prf3 { get; set; }
        public string Prf4 { get; set; }
        public string Prf5 { get; set; }
        public string Prf6 { get; set; }
        public string Prf7 { get; set; }
        public string Prf8 { get; set; }
        public string Prf9 { get; set; }
        public string Prf10 { get; set; }
        public string Prf11 { get; set; }
        public string Prf12 { get; set; }
        /// <summary>
        /// Each Prfid is paired with the Prfname of the same number, twelve pairs in all. The
        /// pairing exists only in the names and property order, so a new pair needs both properties
        /// added with the matching number.
        /// </summary>
        public string Prfid1 { get; set; }
        public string Prfname1 { get; set; }
        public string Prfid2 { get; set; }
        public string Prfname2 { get; set; }
        public string Prfid3 { get; set; }
        public string Prfname3 { get; set; }
        public string Prfid4 { get; set; }
        public string Prfname4 { get; set; }
        public string Prfid5 { get; set; }
        public string Prfname5 { get; set; }
        public string Prfid6 { get; set; }
        public string Prfname6 { get; set; }
        public string Prfid7 { get; set; }
        public string Prfname7 { get; set; }
        public string Prfid8 { get; set; }
        public string Prfname8 { get; set; }
        public string Prfid9 { get; set; }
        public string Prfname9 { get; set; }
        public string Prfid10 { get; set; }
        public string Prfname10 { get; set; }
        public string Prfid11 { get; set; }
        public string Prfname11 { get; set; }
        public string Prfid12 { get; set; }
        public string Prfname12 { get; set; }
        /// <summary>
        /// ProfilOrderid and ProfilComment also come as twelve numbered pairs, the same count as
        /// the Prf and Prfid groups above; a thirteenth entry has no slot and would need new
        /// properties.
        /// </summary>
        public string ProfilOrderid1 { get; set; }
        public string ProfilComment1 { get; set; }
        public string ProfilOrderid2 { get; set; }
        public string ProfilComment2 { get; set; }
        public string ProfilOrderid3 { get; set; }
        public string ProfilComment3 { get; set; }
        public string ProfilOrderid4 { get; set; }
        public string ProfilComment4 { get; set; }
        public string ProfilOrderid5 { get; set; }
        public string ProfilComment5 { get; set; }
        public string ProfilOrderid6 { get; set; }
        public string ProfilComment6 { get; set; }
        public string ProfilOrderid7 { get; set; }
        public string ProfilComment7 { get; set; }
        public string ProfilOrderid8 { get; set; }
        public string ProfilComment8 { get; set; }
        public string ProfilOrderid9 { get; set; }
        public string ProfilComment9 { get; set; }
        public string ProfilOrderid10 { get; set; }
        public string ProfilComment10 { get; set; }
        public string ProfilOrderid11 { get; set; }
        public string ProfilComment11 { get; set; }
        public string ProfilOrderid12 { get; set; }
        public string ProfilComment12 { get; set; }
        /// <summary>
        /// The only nullable non-string member; null is a valid value, so code keyed on it must
        /// allow for records without an item detail id.
        /// </summary>
        public Guid? OrderItemDetailId { get; set; }
        /// <summary>
        /// PRFBESTELLUNG here, and PRFPRODUCER and PRFCOL below, have only four slots each, fewer
        /// than the twelve of the Prf groups, so indexes 5 to 12 of those groups have no
        /// counterpart in these.
        /// </summary>
        public string PRFBESTELLUNG1 { get; set; }
        public string PRFBESTELLUNG2 { get; set; }
        public string PRFBESTELLUNG3 { get; set; }
        public string PRFBESTELLUNG4 { get; set; }
        /// <summary>
        /// PRFPRODUCER1 to PRFPRODUCER4 follow the same four-slot pattern; nothing in the type
        /// keeps them aligned with the PRFBESTELLUNG of the same number.
        /// </summary>
        public string PRFPRODUCER1 { get; set; }
        public string PRFPRODUCER2 { get; set; }
        public string PRFPRODUCER3 { get; set; }
        public string PRFPRODUCER4 { get; set; }
        /// <summary>
        /// PrfThk1 to PrfThk24 are non-nullable floats, twice the count of the Prf strings. An
        /// unset slot reads 0 and cannot be told apart from a value really set to 0: a sender that
        /// sets only PrfThk1 leaves PrfThk2 to PrfThk24 at 0.
        /// </summary>
        public float PrfThk1 { get; set; }
        public float PrfThk2 { get; set; }
        public float PrfThk3 { get; set; }
        public float PrfThk4 { get; set; }
        public float PrfThk5 { get; set; }
        public float PrfThk6 { get; set; }
        public float PrfThk7 { get; set; }
        public float PrfThk8 { get; set; }
        public float PrfThk9 { get; set; }
        public float PrfThk10 { get; set; }
        public float PrfThk11 { get; set; }
        public float PrfThk12 { get; set; }
        public float PrfThk13 { get; set; }
        public float PrfThk14 { get; set; }
        public float PrfThk15 { get; set; }
        public float PrfThk16 { get; set; }
        public float PrfThk17 { get; set; }
        public float PrfThk18 { get; set; }
        public float PrfThk19 { get; set; }
        public float PrfThk20 { get; set; }
        public float PrfThk21 { get; set; }
        public float PrfThk22 { get; set; }
        public float PrfThk23 { get; set; }
        public float PrfThk24 { get; set; }
        /// <summary>
        /// Scplusstaer1 to Scplusstaer100 form the largest group, one hundred non-nullable floats;
        /// as with PrfThk, an unset slot and a stored 0 look the same.
        /// </summary>
        public float Scplusstaer1 { get; set; }
        public float Scplusstaer2 { get; set; }
        public float Scplusstaer3 { get; set; }
        public float Scplusstaer4 { get; set; }
        public float Scplusstaer5 { get; set; }
        public float Scplusstaer6 { get; set; }
        public float Scplusstaer7 { get; set; }
        public float Scplusstaer8 { get; set; }
        public float Scplusstaer9 { get; set; }
        public float Scplusstaer10 { get; set; }
        public float Scplusstaer11 { get; set; }
        public float Scplusstaer12 { get; set; }
        public float Scplusstaer13 { get; set; }
        public float Scplusstaer14 { get; set; }
        public float Scplusstaer15 { get; set; }
        public float Scplusstaer16 { get; set; }
        public float Scplusstaer17 { get; set; }
        public float Scplusstaer18 { get; set; }
        public float Scplusstaer19 { get; set; }
        public float Scplusstaer20 { get; set; }
        public float Scplusstaer21 { get; set; }
        public float Scplusstaer22 { get; set; }
        public float Scplusstaer23 { get; set; }
        public float Scplusstaer24 { get; set; }
        public float Scplusstaer25 { get; set; }
        public float Scplusstaer26 { get; set; }
        public float Scplusstaer27 { get; set; }
        public float Scplusstaer28 { get; set; }
        public float Scplusstaer29 { get; set; }
        public float Scplusstaer30 { get; set; }
        public float Scplusstaer31 { get; set; }
        public float Scplusstaer32 { get; set; }
        public float Scplusstaer33 { get; set; }
        public float Scplusstaer34 { get; set; }
        public float Scplusstaer35 { get; set; }
        public float Scplusstaer36 { get; set; }
        public float Scplusstaer37 { get; set; }
        public float Scplusstaer38 { get; set; }
        public float Scplusstaer39 { get; set; }
        public float Scplusstaer40 { get; set; }
        public float Scplusstaer41 { get; set; }
        public float Scplusstaer42 { get; set; }
        public float Scplusstaer43 { get; set; }
        public float Scplusstaer44 { get; set; }
        public float Scplusstaer45 { get; set; }
        public float Scplusstaer46 { get; set; }
        public float Scplusstaer47 { get; set; }
        public float Scplusstaer48 { get; set; }
        public float Scplusstaer49 { get; set; }
        /// <summary>
        /// Slots are reached only by name, so code that walks the run has to build the property
        /// name, for example Scplusstaer plus 50, or go through reflection.
        /// </summary>
        public float Scplusstaer50 { get; set; }
        public float Scplusstaer51 { get; set; }
        public float Scplusstaer52 { get; set; }
        public float Scplusstaer53 { get; set; }
        public float Scplusstaer54 { get; set; }
        public float Scplusstaer55 { get; set; }
        public float Scplusstaer56 { get; set; }
        public float Scplusstaer57 { get; set; }
        public float Scplusstaer58 { get; set; }
        public float Scplusstaer59 { get; set; }
        public float Scplusstaer60 { get; set; }
        public float Scplusstaer61 { get; set; }
        public float Scplusstaer62 { get; set; }
        public float Scplusstaer63 { get; set; }
        public float Scplusstaer64 { get; set; }
        public float Scplusstaer65 { get; set; }
        public float Scplusstaer66 { get; set; }
        public float Scplusstaer67 { get; set; }
        public float Scplusstaer68 { get; set; }
        public float Scplusstaer69 { get; set; }
        public float Scplusstaer70 { get; set; }
        public float Scplusstaer71 { get; set; }
        public float Scplusstaer72 { get; set; }
        public float Scplusstaer73 { get; set; }
        public float Scplusstaer74 { get; set; }
        public float Scplusstaer75 { get; set; }
        public float Scplusstaer76 { get; set; }
        public float Scplusstaer77 { get; set; }
        public float Scplusstaer78 { get; set; }
        public float Scplusstaer79 { get; set; }
        public float Scplusstaer80 { get; set; }
        public float Scplusstaer81 { get; set; }
        public float Scplusstaer82 { get; set; }
        public float Scplusstaer83 { get; set; }
        public float Scplusstaer84 { get; set; }
        public float Scplusstaer85 { get; set; }
        public float Scplusstaer86 { get; set; }
        public float Scplusstaer87 { get; set; }
        public float Scplusstaer88 { get; set; }
        public float Scplusstaer89 { get; set; }
        public float Scplusstaer90 { get; set; }
        public float Scplusstaer91 { get; set; }
        public float Scplusstaer92 { get; set; }
        public float Scplusstaer93 { get; set; }
        public float Scplusstaer94 { get; set; }
        public float Scplusstaer95 { get; set; }
        public float Scplusstaer96 { get; set; }
        public float Scplusstaer97 { get; set; }
        public float Scplusstaer98 { get; set; }
        public float Scplusstaer99 { get; set; }
        /// <summary>
        /// Scplusstaer100 is the last slot of the run; a 101st value has no property to land in.
        /// </summary>
        public float Scplusstaer100 { get; set; }
        /// <summary>
        /// PRFCOL1 to PRFCOL4 are four strings, the same count as PRFBESTELLUNG and PRFPRODUCER.
        /// </summary>
        public string PRFCOL1 { get; set; }
        public string PRFCOL2 { get; set; }
        public string PRFCOL3 { get; set; }
        public string PRFCOL4 { get; set; }
        /// <summary>
        /// Info1 to Info10 are ten free strings, a count that matches none of the other groups.
        /// </summary>
        public string Info1 { get; set; }
        public string Info2 { get; set; }
        public string Info3 { get; set; }
        public string Info4 { get; set; }
        public string Info5 { get; set; }
        public string Info6 { get; set; }
        public string Info7 { get; set; }
        public string Info8 { get; set; }
        public string Info9 { get; set; }
        /// <summary>
        /// Info10 is the last member; an eleventh info value has no slot.
        /// </summary>
        public string Info10 { get; set; }
    }
}
