/*
 * Holds the values a caller sends to change one edge record of an order item detail. These are
 * four order and producer slots, twelve numbered id, name, comment and order-id slots, and
 * twenty-four thickness and Scplusstaer float slots. DataAnnotations attributes cap the length of
 * each string. The DTO carries no Id of its own, so the record to change is identified outside it.
 * Numbered members are declared in text order, so slot 10 comes right after slot 1.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.EngineerOrderItemDetailEdges
{
    public class EngineerOrderItemDetailEdgeUpdateDto
    {
        /// <summary>
        /// OrderId is non-nullable but has no [Required]; StringLength treats null as valid, so
        /// only the 30-character cap applies.
        /// </summary>
        [StringLength(30)]
        public string OrderId { get; set; } = null!;
        /// <summary>
        /// The four PRFBESTELLUNG slots are each capped at 32 characters and declared non-nullable.
        /// </summary>
        [StringLength(32)]
        public string PRFBESTELLUNG1 { get; set; } = null!;
        [StringLength(32)]
        public string PRFBESTELLUNG2 { get; set; } = null!;
        [StringLength(32)]
        public string PRFBESTELLUNG3 { get; set; } = null!;
        [StringLength(32)]
        public string PRFBESTELLUNG4 { get; set; } = null!;
        /// <summary>
        /// Prfid1 through Prfid12 are optional and capped at 100 characters; a null value passes
        /// validation.
        /// </summary>
        [StringLength(100)]
        public string? Prfid1 { get; set; }
        [StringLength(100)]
        public string? Prfid10 { get; set; }
        [StringLength(100)]
        public string? Prfid11 { get; set; }
        [StringLength(100)]
        public string? Prfid12 { get; set; }
        [StringLength(100)]
        public string? Prfid2 { get; set; }
        [StringLength(100)]
        public string? Prfid3 { get; set; }
        [StringLength(100)]
        public string? Prfid4 { get; set; }
        [StringLength(100)]
        public string? Prfid5 { get; set; }
        [StringLength(100)]
        public string? Prfid6 { get; set; }
        [StringLength(100)]
        public string? Prfid7 { get; set; }
        [StringLength(100)]
        public string? Prfid8 { get; set; }
        [StringLength(100)]
        public string? Prfid9 { get; set; }
        /// <summary>
        /// Prfname slots follow the same rule as the Prfid slots: twelve optional strings of up to
        /// 100 characters each.
        /// </summary>
        [StringLength(100)]
        public string? Prfname1 { get; set; }
        [StringLength(100)]
        public string? Prfname10 { get; set; }
        [StringLength(100)]
        public string? Prfname11 { get; set; }
        [StringLength(100)]
        public string? Prfname12 { get; set; }
        [StringLength(100)]
        public string? Prfname2 { get; set; }
        [StringLength(100)]
        public string? Prfname3 { get; set; }
        [StringLength(100)]
        public string? Prfname4 { get; set; }
        [StringLength(100)]
        public string? Prfname5 { get; set; }
        [StringLength(100)]
        public string? Prfname6 { get; set; }
        [StringLength(100)]
        public string? Prfname7 { get; set; }
        [StringLength(100)]
        public string? Prfname8 { get; set; }
        [StringLength(100)]
        public string? Prfname9 { get; set; }
        /// <summary>
        /// Producer slots allow 80 characters, more than the 32 allowed in the PRFBESTELLUNG slots
        /// with the same numbers.
        /// </summary>
        [StringLength(80)]
        public string PRFPRODUCER1 { get; set; } = null!;
        [StringLength(80)]
        public string PRFPRODUCER2 { get; set; } = null!;
        [StringLength(80)]
        public string PRFPRODUCER3 { get; set; } = null!;
        [StringLength(80)]
        public string PRFPRODUCER4 { get; set; } = null!;
        /// <summary>
        /// PrfThk1 through PrfThk24 are non-nullable floats, so a value absent from the request
        /// binds as 0 and still satisfies [Required].
        /// </summary>
        [Required]
        public float PrfThk1 { get; set; }
        [Required]
        public float PrfThk10 { get; set; }
        [Required]
        public float PrfThk11 { get; set; }
        [Required]
        public float PrfThk12 { get; set; }
        [Required]
        public float PrfThk13 { get; set; }
        [Required]
        public float PrfThk14 { get; set; }
        [Required]
        public float PrfThk15 { get; set; }
        [Required]
        public float PrfThk16 { get; set; }
        [Required]
        public float PrfThk17 { get; set; }
        [Required]
        public float PrfThk18 { get; set; }
        [Required]
        public float PrfThk19 { get; set; }
        [Required]
        public float PrfThk2 { get; set; }
        [Required]
        public float PrfThk20 { get; set; }
        [Required]
        public float PrfThk21 { get; set; }
        [Required]
        public float PrfThk22 { get; set; }
        [Required]
        public float PrfThk23 { get; set; }
        [Required]
        public float PrfThk24 { get; set; }
        [Required]
        public float PrfThk3 { get; set; }
        [Required]
        public float PrfThk4 { get; set; }
        [Required]
        public float PrfThk5 { get; set; }
        [Required]
        public float PrfThk6 { get; set; }
        [Required]
        public float PrfThk7 { get; set; }
        [Required]
        public float PrfThk8 { get; set; }
        [Required]
        public float PrfThk9 { get; set; }
        /// <summary>
        /// ProfilComment1 through ProfilComment12 are optional notes of up to 80 characters.
        /// </summary>
        [StringLength(80)]
        public string? ProfilComment1 { get; set; }
        [StringLength(80)]
        public string? ProfilComment10 { get; set; }
        [StringLength(80)]
        public string? ProfilComment11 { get; set; }
        [StringLength(80)]
        public string? ProfilComment12 { get; set; }
        [StringLength(80)]
        public string? ProfilComment2 { get; set; }
        [StringLength(80)]
        public string? ProfilComment3 { get; set; }
        [StringLength(80)]
        public string? ProfilComment4 { get; set; }
        [StringLength(80)]
        public string? ProfilComment5 { get; set; }
        [StringLength(80)]
        public string? ProfilComment6 { get; set; }
        [StringLength(80)]
        public string? ProfilComment7 { get; set; }
        [StringLength(80)]
        public string? ProfilComment8 { get; set; }
        [StringLength(80)]
        public string? ProfilComment9 { get; set; }
        /// <summary>
        /// ProfilOrderid1 differs from slots 2 to 12: it is nullable and allows 80 characters
        /// instead of 32.
        /// </summary>
        [StringLength(80)]
        public string? ProfilOrderid1 { get; set; }
        /// <summary>
        /// ProfilOrderid2 through ProfilOrderid12 are non-nullable and capped at 32 characters, the
        /// same limit as the PRFBESTELLUNG slots.
        /// </summary>
        [StringLength(32)]
        public string ProfilOrderid10 { get; set; } = null!;
        [StringLength(32)]
        public string ProfilOrderid11 { get; set; } = null!;
        [StringLength(32)]
        public string ProfilOrderid12 { get; set; } = null!;
        [StringLength(32)]
        public string ProfilOrderid2 { get; set; } = null!;
        [StringLength(32)]
        public string ProfilOrderid3 { get; set; } = null!;
        [StringLength(32)]
        public string ProfilOrderid4 { get; set; } = null!;
        [StringLength(32)]
        public string ProfilOrderid5 { get; set; } = null!;
        [StringLength(32)]
        public string ProfilOrderid6 { get; set; } = null!;
        [StringLength(32)]
        public string ProfilOrderid7 { get; set; } = null!;
        [StringLength(32)]
        public string ProfilOrderid8 { get; set; } = null!;
        [StringLength(32)]
        public string ProfilOrderid9 { get; set; } = null!;
        /// <summary>
        /// Scplusstaer1 through Scplusstaer24 mirror the PrfThk slots one for one: twenty-four
        /// non-nullable floats where an omitted value arrives as 0.
        /// </summary>
        [Required]
        public float Scplusstaer1 { get; set; }
        [Required]
        public float Scplusstaer10 { get; set; }
        [Required]
        public float Scplusstaer11 { get; set; }
        [Required]
        public float Scplusstaer12 { get; set; }
        [Required]
        public float Scplusstaer13 { get; set; }
        [Required]
        public float Scplusstaer14 { get; set; }
        [Required]
        public float Scplusstaer15 { get; set; }
        [Required]
        public float Scplusstaer16 { get; set; }
        [Required]
        public float Scplusstaer17 { get; set; }
        [Required]
        public float Scplusstaer18 { get; set; }
        [Required]
        public float Scplusstaer19 { get; set; }
        [Required]
        public float Scplusstaer2 { get; set; }
        [Required]
        public float Scplusstaer20 { get; set; }
        [Required]
        public float Scplusstaer21 { get; set; }
        [Required]
        public float Scplusstaer22 { get; set; }
        [Required]
        public float Scplusstaer23 { get; set; }
        [Required]
        public float Scplusstaer24 { get; set; }
        [Required]
        public float Scplusstaer3 { get; set; }
        [Required]
        public float Scplusstaer4 { get; set; }
        [Required]
        public float Scplusstaer5 { get; set; }
        [Required]
        public float Scplusstaer6 { get; set; }
        [Required]
        public float Scplusstaer7 { get; set; }
        [Required]
        public float Scplusstaer8 { get; set; }
        [Required]
        public float Scplusstaer9 { get; set; }

        /// <summary>
        /// Nullable reference to the related order item detail; it has no validation attribute, so
        /// null passes.
        /// </summary>
        public Guid? EngineerOrderItemDetailId { get; set; }
    }
}
