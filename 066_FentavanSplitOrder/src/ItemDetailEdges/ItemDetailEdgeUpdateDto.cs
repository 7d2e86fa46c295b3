/*
 * Update input laid out as flat, numbered property groups: twelve Prf codes, twelve Prfid/Prfname
 * pairs, four slots each of PRFBESTELLUNG, PRFPRODUCER and PRFCOL, one hundred PrfThk and one
 * hundred Scplusstaer floats, and ten Info strings. No member is [Required], so only string
 * lengths are checked, and no float has a range check. Because each slot is its own property
 * rather than an array element, code that fills or reads the slots must name each one, and adding
 * a slot means declaring a new property.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;


namespace Fentavan.SplitOrder.ItemDetailEdges
{
    /// <summary>
    /// Plain class with no base type, so it lacks the Id and paging members the other DTOs inherit;
    /// its only identifiers are OrderId and the nullable OrderItemDetailId.
    /// </summary>
    public class ItemDetailEdgeUpdateDto
    {
        /// <summary>
        /// Unlike the other update DTOs, OrderId here is not [Required]: null or empty passes, and
        /// only a value over 30 characters fails.
        /// </summary>
        [StringLength(30)]
        public string OrderId { get; set; }
        /// <summary>
        /// Prf1 to Prf12 each allow up to 32 characters; a 33-character value fails validation,
        /// while null passes because StringLength does not check null.
        /// </summary>
        [StringLength(32)]
        public string Prf1 { get; set; }
        [StringLength(32)]
        public string Prf2 { get; set; }
        [StringLength(32)]
        public string Prf3 { get; set; }
        [StringLength(32)]
        public string Prf4 { get; set; }
        [StringLength(32)]
        public string Prf5 { get; set; }
        [StringLength(32)]
        public string Prf6 { get; set; }
        /// <summary>
        /// Each Prf slot is validated separately, but a single over-long slot makes the whole
        /// object invalid even when every other slot is fine.
        /// </summary>
        [StringLength(32)]
        public string Prf7 { get; set; }
        [StringLength(32)]
        public string Prf8 { get; set; }
        [StringLength(32)]
        public string Prf9 { get; set; }
        [StringLength(32)]
        public string Prf10 { get; set; }
        [StringLength(32)]
        public string Prf11 { get; set; }
        /// <summary>
        /// Prf12 is the last code slot; Prf1 to Prf12 line up with Prfid1/Prfname1 to
        /// Prfid12/Prfname12 only by their numbers, since nothing in the type links them.
        /// </summary>
        [StringLength(32)]
        public string Prf12 { get; set; }
        /// <summary>
        /// Prfid and Prfname come in twelve numbered pairs, each side capped at 100 characters, a
        /// little over three times the 32-character limit on the Prf codes.
        /// </summary>
        [StringLength(100)]
        public string Prfid1 { get; set; }
        /// <summary>
        /// Validated independently of Prfid1, so an id with a null name, or a name with a null id,
        /// passes.
        /// </summary>
        [StringLength(100)]
        public string Prfname1 { get; set; }
        [StringLength(100)]
        public string Prfid2 { get; set; }
        [StringLength(100)]
        public string Prfname2 { get; set; }
        [StringLength(100)]
        public string Prfid3 { get; set; }
        [StringLength(100)]
        public string Prfname3 { get; set; }
        [StringLength(100)]
        public string Prfid4 { get; set; }
        [StringLength(100)]
        public string Prfname4 { get; set; }
        [StringLength(100)]
        public string Prfid5 { get; set; }
        [StringLength(100)]
        public string Prfname5 { get; set; }
        [StringLength(100)]
        public string Prfid6 { get; set; }
        [StringLength(100)]
        public string Prfname6 { get; set; }
        [StringLength(100)]
        public string Prfid7 { get; set; }
        [StringLength(100)]
        public string Prfname7 { get; set; }
        [StringLength(100)]
        public string Prfid8 { get; set; }
        [StringLength(100)]
        public string Prfname8 { get; set; }
        [StringLength(100)]
        public string Prfid9 { get; set; }
        [StringLength(100)]
        public string Prfname9 { get; set; }
        [StringLength(100)]
        public string Prfid10 { get; set; }
        [StringLength(100)]
        public string Prfname10 { get; set; }
        [StringLength(100)]
        public string Prfid11 { get; set; }
        [StringLength(100)]
        public string Prfname11 { get; set; }
        [StringLength(100)]
        public string Prfid12 { get; set; }
        /// <summary>
        /// Prfname12 closes the pairs; there is no thirteenth pair to match a further Prf code.
        /// </summary>
        [StringLength(100)]
        public string Prfname12 { get; set; }
        /// <summary>
        /// Nullable Guid with no annotation, so an update can omit it; it is the only Guid in this
        /// DTO.
        /// </summary>
        public Guid? OrderItemDetailId { get; set; }
        /// <summary>
        /// PRFBESTELLUNG1 to 4 share the 32-character limit of the Prf codes but have four slots,
        /// not twelve.
        /// </summary>
        [StringLength(32)]
        public string PRFBESTELLUNG1 { get; set; }
        [StringLength(32)]
        public string PRFBESTELLUNG2 { get; set; }
        [StringLength(32)]
        public string PRFBESTELLUNG3 { get; set; }
        [StringLength(32)]
        public string PRFBESTELLUNG4 { get; set; }
        /// <summary>
        /// PRFPRODUCER1 to 4 allow up to 80 characters each, so an 81-character value fails.
        /// </summary>
        [StringLength(80)]
        public string PRFPRODUCER1 { get; set; }
        [StringLength(80)]
        public string PRFPRODUCER2 { get; set; }
        [StringLength(80)]
        public string PRFPRODUCER3 { get; set; }
        [StringLength(80)]
        public string PRFPRODUCER4 { get; set; }
        /// <summary>
        /// PrfThk1 to PrfThk100 are non-nullable floats: an omitted value reads as 0, so an
        /// explicit 0 cannot be told apart from an absent value, and nothing rejects negative
        /// numbers.
        /// </summary>
        public float PrfThk1 { get; set; }
        /// <summary>
        /// float is single precision, about seven significant digits, so 0.1 is held as roughly
        /// 0.100000001 and sums over many slots build up that error.
        /// </summary>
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
        public float PrfThk25 { get; set; }
        public float PrfThk26 { get; set; }
        public float PrfThk27 { get; set; }
        public float PrfThk28 { get; set; }
        public float PrfThk29 { get; set; }
        public float PrfThk30 { get; set; }
        public float PrfThk31 { get; set; }
        public float PrfThk32 { get; set; }
        public float PrfThk33 { get; set; }
        public float PrfThk34 { get; set; }
        public float PrfThk35 { get; set; }
        public float PrfThk36 { get; set; }
        public float PrfThk37 { get; set; }
        public float PrfThk38 { get; set; }
        public float PrfThk39 { get; set; }
        public float PrfThk40 { get; set; }
        public float PrfThk41 { get; set; }
        public float PrfThk42 { get; set; }
        public float PrfThk43 { get; set; }
        public float PrfThk44 { get; set; }
        public float PrfThk45 { get; set; }
        public float PrfThk46 { get; set; }
        public float PrfThk47 { get; set; }
        public float PrfThk48 { get; set; }
        public float PrfThk49 { get; set; }
        /// <summary>
        /// The PrfThk run continues without gaps to 100; the count is fixed by the declarations, so
        /// a 101st value has no slot.
        /// </summary>
        public float PrfThk50 { get; set; }
        public float PrfThk51 { get; set; }
        public float PrfThk52 { get; set; }
        public float PrfThk53 { get; set; }
        public float PrfThk54 { get; set; }
        public float PrfThk55 { get; set; }
        public float PrfThk56 { get; set; }
        public float PrfThk57 { get; set; }
        public float PrfThk58 { get; set; }
        public float PrfThk59 { get; set; }
        public float PrfThk60 { get; set; }
        public float PrfThk61 { get; set; }
        public float PrfThk62 { get; set; }
        public float PrfThk63 { get; set; }
        public float PrfThk64 { get; set; }
        public float PrfThk65 { get; set; }
        public float PrfThk66 { get; set; }
        public float PrfThk67 { get; set; }
        public float PrfThk68 { get; set; }
        public float PrfThk69 { get; set; }
        public float PrfThk70 { get; set; }
        public float PrfThk71 { get; set; }
        public float PrfThk72 { get; set; }
        public float PrfThk73 { get; set; }
        public float PrfThk74 { get; set; }
        public float PrfThk75 { get; set; }
        public float PrfThk76 { get; set; }
        public float PrfThk77 { get; set; }
        public float PrfThk78 { get; set; }
        public float PrfThk79 { get; set; }
        public float PrfThk80 { get; set; }
        public float PrfThk81 { get; set; }
        public float PrfThk82 { get; set; }
        public float PrfThk83 { get; set; }
        public float PrfThk84 { get; set; }
        public float PrfThk85 { get; set; }
        public float PrfThk86 { get; set; }
        public float PrfThk87 { get; set; }
        public float PrfThk88 { get; set; }
        public float PrfThk89 { get; set; }
        public float PrfThk90 { get; set; }
        public float PrfThk91 { get; set; }
        public float PrfThk92 { get; set; }
        public float PrfThk93 { get; set; }
        public float PrfThk94 { get; set; }
        public float PrfThk95 { get; set; }
        public float PrfThk96 { get; set; }
        public float PrfThk97 { get; set; }
        public float PrfThk98 { get; set; }
        public float PrfThk99 { get; set; }
        /// <summary>
        /// Last PrfThk slot; Scplusstaer, which follows, also has 100 slots numbered the same way.
        /// </summary>
        public float PrfThk100 { get; set; }
        /// <summary>
        /// Scplusstaer1 to 100 follow the same rules as PrfThk: each is a float, an unset slot
        /// reads as 0, and there is no range or required check.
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
        /// Because unset slots default to 0, a payload that lists only the first few values still
        /// yields all 100 properties, with the rest set to 0.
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
        /// Scplusstaer100 ends the float data; each instance carries 200 four-byte floats, 800
        /// bytes in all.
        /// </summary>
        public float Scplusstaer100 { get; set; }
        /// <summary>
        /// PRFCOL1 to 4 have no StringLength, so unlike every other string group here they accept
        /// any length at DTO level.
        /// </summary>
        public string PRFCOL1 { get; set; }
        public string PRFCOL2 { get; set; }
        public string PRFCOL3 { get; set; }
        /// <summary>
        /// Last PRFCOL slot; the four PRFCOL slots match the PRFBESTELLUNG and PRFPRODUCER groups
        /// in count.
        /// </summary>
        public string PRFCOL4 { get; set; }
        /// <summary>
        /// Info1 to Info10 are free strings capped at 100 characters each, the same cap as Prfid
        /// and Prfname, so a 101-character value fails.
        /// </summary>
        [StringLength(100)]
        public string Info1 { get; set; }
        [StringLength(100)]
        public string Info2 { get; set; }
        [StringLength(100)]
        public string Info3 { get; set; }
        [StringLength(100)]
        public string Info4 { get; set; }
        /// <summary>
        /// Each Info slot is checked on its own, so any subset of them can be null or empty.
        /// </summary>
        [StringLength(100)]
        public string Info5 { get; set; }
        [StringLength(100)]
        public string Info6 { get; set; }
        [StringLength(100)]
        public string Info7 { get; set; }
        [StringLength(100)]
        public string Info8 { get; set; }
        [StringLength(100)]
        public string Info9 { get; set; }
        /// <summary>
        /// Info10 is the final member: the DTO holds 59 string properties, 200 floats and one
        /// nullable Guid.
        /// </summary>
        [StringLength(100)]
        public string Info10 { get; set; }
    }
}
