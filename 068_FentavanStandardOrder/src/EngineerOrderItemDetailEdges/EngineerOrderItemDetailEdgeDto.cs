/*
 * Carries one record's numbered slot fields as plain properties, together with the Id and the
 * creation and modification audit fields inherited from ABP's AuditedEntityDto<Guid>. The string
 * slots come in runs of 4 (PRFBESTELLUNG, PRFPRODUCER) and 12 (Prfid, Prfname, ProfilComment,
 * ProfilOrderid). The float slots come in runs of 24 (PrfThk, Scplusstaer). No attribute limits or
 * requires anything in this type, so any string, including null, and any float value is held as
 * given.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.EngineerOrderItemDetailEdges
{
    /// <summary>
    /// The edge banding of a part, with the fields of its create and update inputs.
    /// </summary>
    public class EngineerOrderItemDetailEdgeDto : AuditedEntityDto<Guid>
    {
        /// <summary>
        /// OrderId is a free string with no length check in this type. It is separate from the
        /// nullable Guid link at the end, and nothing here keeps the two consistent.
        /// </summary>
        public string OrderId { get; set; }
        public string PRFBESTELLUNG1 { get; set; }
        public string PRFBESTELLUNG2 { get; set; }
        public string PRFBESTELLUNG3 { get; set; }
        public string PRFBESTELLUNG4 { get; set; }
        /// <summary>
        /// Slots are declared in text order, so Prfid10 to Prfid12 come between Prfid1 and Prfid2.
        /// The digit suffix, not the position, says which slot a value belongs to, so code that
        /// needs slot order has to go by that number.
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
        public string PRFPRODUCER1 { get; set; }
        public string PRFPRODUCER2 { get; set; }
        public string PRFPRODUCER3 { get; set; }
        public string PRFPRODUCER4 { get; set; }
        /// <summary>
        /// The PrfThk and Scplusstaer slots are non-nullable float, so a slot that is never filled
        /// reads 0 and cannot be told apart from a real 0. A float also keeps only about 7
        /// significant digits, so a value such as 0.1 is held as the nearest binary fraction rather
        /// than exactly.
        /// </summary>
        public float PrfThk1 { get; set; }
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
        public float PrfThk2 { get; set; }
        public float PrfThk20 { get; set; }
        public float PrfThk21 { get; set; }
        public float PrfThk22 { get; set; }
        public float PrfThk23 { get; set; }
        public float PrfThk24 { get; set; }
        public float PrfThk3 { get; set; }
        public float PrfThk4 { get; set; }
        public float PrfThk5 { get; set; }
        public float PrfThk6 { get; set; }
        public float PrfThk7 { get; set; }
        public float PrfThk8 { get; set; }
        public float PrfThk9 { get; set; }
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
        /// Scplusstaer13 to Scplusstaer24, like PrfThk13 to PrfThk24, have no string slot with the
        /// same number, because every string run stops at 12.
        /// </summary>
        public float Scplusstaer1 { get; set; }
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
        public float Scplusstaer2 { get; set; }
        public float Scplusstaer20 { get; set; }
        public float Scplusstaer21 { get; set; }
        public float Scplusstaer22 { get; set; }
        public float Scplusstaer23 { get; set; }
        public float Scplusstaer24 { get; set; }
        public float Scplusstaer3 { get; set; }
        public float Scplusstaer4 { get; set; }
        public float Scplusstaer5 { get; set; }
        public float Scplusstaer6 { get; set; }
        public float Scplusstaer7 { get; set; }
        public float Scplusstaer8 { get; set; }
        public float Scplusstaer9 { get; set; }
        /// <summary>
        /// Because this link is nullable, a record can exist in this shape with no link at all.
        /// Nothing here checks that a given value refers to an existing record.
        /// </summary>
        public Guid? EngineerOrderItemDetailId { get; set; }
    }
}
