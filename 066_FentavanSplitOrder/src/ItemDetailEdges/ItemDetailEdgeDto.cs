/*
 * Carries one record, keyed by a Guid, as a flat set of public get/set properties with no behavior
 * of its own. Besides the Id and audit fields it inherits, it holds an OrderId string, an optional
 * OrderItemDetailId link and several numbered groups of fixed size: twelve Prf strings, twelve
 * Prfid/Prfname pairs, twelve ProfilOrderid/ProfilComment pairs, four each of PRFBESTELLUNG,
 * PRFPRODUCER and PRFCOL, one hundred PrfThk floats, one hundred Scplusstaer floats and ten Info
 * strings. The class enforces no link between slot n of one group and slot n of another. Because
 * each slot is its own property rather than an element of a collection, code that walks a group
 * has to name every property or look it up by name.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.ItemDetailEdges
{
    /// <summary>
    /// The base class AuditedEntityDto&lt;Guid&gt; from ABP supplies Id plus the creation and
    /// last-modification time and user properties, so those are not declared here. Every property
    /// below is public with a getter and setter, and the public names are what name-based
    /// serializers and object mappers match on. Renaming any of them, the upper-case ones included,
    /// therefore changes what those mappings pick up.
    /// </summary>
    public class ItemDetailEdgeDto : AuditedEntityDto<Guid>
    {

            /// <summary>
            /// OrderId is a string, unlike Id and OrderItemDetailId, which are Guids. Comparing it
            /// with a Guid needs a parse or a string format first. Nothing here rejects null or
            /// empty text.
            /// </summary>
            public string OrderId { get; set; }
            /// <summary>
            /// Prf1 to Prf12 are twelve separate string slots numbered from 1, so a zero-based
            /// index i maps to Prf(i+1): i = 0 gives Prf1 and i = 11 gives Prf12. Any slot never
            /// assigned reads null.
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
            /// Prfid and Prfname alternate in pairs that share a numeric suffix, from 1 to 12. The
            /// class does not require both halves of a pair, so Prfid3 can hold a value while
            /// Prfname3 stays null, or the other way round.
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
            /// ProfilOrderid and ProfilComment repeat the same paired layout, twelve pairs, all
            /// strings. An order id kept here is text and is not checked against OrderId or any
            /// Guid.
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
            /// OrderItemDetailId is a nullable Guid, so null means no value and is distinct from
            /// Guid.Empty. Reading .Value while HasValue is false throws InvalidOperationException,
            /// so code that reads it should test HasValue or use GetValueOrDefault.
            /// </summary>
            public Guid? OrderItemDetailId { get; set; }

            /// <summary>
            /// This group and the two after it have only four slots each, against twelve for Prf,
            /// Prfid and ProfilOrderid. A loop that runs 1 to 12 across all groups finds no
            /// PRFBESTELLUNG5 or higher.
            /// </summary>
            public  string PRFBESTELLUNG1 { get; set; }
            public  string PRFBESTELLUNG2 { get; set; }
            public  string PRFBESTELLUNG3 { get; set; }
            public  string PRFBESTELLUNG4 { get; set; }

            /// <summary>
            /// PRFPRODUCER1 to PRFPRODUCER4 use the same 1-based numbering as PRFBESTELLUNG. They
            /// are plain strings, and nothing in the class ties PRFPRODUCER2 to PRFBESTELLUNG2.
            /// </summary>
            public  string PRFPRODUCER1 { get; set; }
            public  string PRFPRODUCER2 { get; set; }
            public  string PRFPRODUCER3 { get; set; }
            public  string PRFPRODUCER4 { get; set; }

            /// <summary>
            /// PRFCOL1 to PRFCOL4 close the set of four-slot string groups. Like the others, an
            /// unassigned slot reads null.
            /// </summary>
            public  string PRFCOL1 { get; set; }
            public  string PRFCOL2 { get; set; }
            public  string PRFCOL3 { get; set; }
            public  string PRFCOL4 { get; set; }

            /// <summary>
            /// PrfThk1 to PrfThk100 are non-nullable single-precision floats, so a slot never set
            /// reads 0 and cannot be told apart from a real 0. A float keeps about seven
            /// significant digits. For example, 0.1f is stored as roughly 0.100000001490116, so
            /// (double)0.1f == 0.1 is false and exact equality tests on these values can fail.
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
            /// PrfThk100 is the last slot of this group. Its hundred slots line up one-to-one only
            /// with the hundred Scplusstaer slots below, not with the twelve Prf or four PRFCOL
            /// slots.
            /// </summary>
            public float PrfThk100 { get; set; }

            /// <summary>
            /// Scplusstaer1 to Scplusstaer100 repeat the PrfThk shape: 1-based, float, default 0.
            /// Adding many of them in a float accumulates rounding at each step, and summing into a
            /// double keeps more of the precision.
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
            /// Scplusstaer100 ends the group, so a loop over it runs 1 through 100 inclusive. A
            /// name-based lookup built for index 101 finds no property.
            /// </summary>
            public float Scplusstaer100 { get; set; }
            /// <summary>
            /// Info1 to Info10 are ten free string slots that default to null. The class sets no
            /// length or content rule on them.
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
            /// Info10 is the last member. Adding an eleventh slot to this or any group means
            /// declaring a new property, and every name-based mapping that copies these fields must
            /// then include it.
            /// </summary>
            public string Info10 { get; set; }
        }
}
