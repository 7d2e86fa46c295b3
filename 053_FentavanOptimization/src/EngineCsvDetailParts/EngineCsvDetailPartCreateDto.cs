/*
 * Carries the input for creating one part record: ninety-nine free-text AddInfo slots plus size,
 * edge, quantity, grouping and code fields, each bounded by DataAnnotations attributes. The
 * attributes do nothing by themselves. They take effect only when a DataAnnotations validator runs
 * over the object, and then a StringLength breach or a missing required string rejects the whole
 * object. No member has logic or a default initializer, so unsupplied strings stay null and
 * unsupplied numbers stay 0. Every member here has the same name and type in the read-side part
 * DTO, which keeps the two shapes aligned.
 */
using Fentavan.Optimization.EngineCsvInformations;
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.EngineCsvDetailParts
{
    /// <summary>
    /// Holds plain auto-properties only, so a caller can set members in any order, and nothing here
    /// checks one member against another, such as Width against Length.
    /// </summary>
    public class EngineCsvDetailPartCreateDto
    {
        /// <summary>
        /// StringLength(256) sets a maximum only: a 256-character value passes and 257 fails. Null
        /// or an empty string passes because no minimum or Required is given. The same rule holds
        /// for every AddInfo slot in this class.
        /// </summary>
        [StringLength(256)]
        public string AddInfo01 { get; set; }
        
        [StringLength(256)]
        public string AddInfo10 { get; set; }
        
        [StringLength(256)]
        public string AddInfo11 { get; set; }
        
        [StringLength(256)]
        public string AddInfo12 { get; set; }
        
        [StringLength(256)]
        public string AddInfo13 { get; set; }
        
        [StringLength(256)]
        public string AddInfo14 { get; set; }
        
        [StringLength(256)]
        public string AddInfo15 { get; set; }
        
        [StringLength(256)]
        public string AddInfo16 { get; set; }
        
        [StringLength(256)]
        public string AddInfo17 { get; set; }
        
        [StringLength(256)]
        public string AddInfo18 { get; set; }
        
        [StringLength(256)]
        public string AddInfo19 { get; set; }
        
        /// <summary>
        /// The AddInfo members are declared in the text order of their names, so AddInfo02 follows
        /// AddInfo19 and AddInfo03 follows AddInfo29; look here, not next to AddInfo01, when adding
        /// or changing a slot.
        /// </summary>
        [StringLength(256)]
        public string AddInfo02 { get; set; }
        
        [StringLength(256)]
        public string AddInfo20 { get; set; }
        
        [StringLength(256)]
        public string AddInfo21 { get; set; }
        
        [StringLength(256)]
        public string AddInfo22 { get; set; }
        
        [StringLength(256)]
        public string AddInfo23 { get; set; }
        
        [StringLength(256)]
        public string AddInfo24 { get; set; }
        
        [StringLength(256)]
        public string AddInfo25 { get; set; }
        
        [StringLength(256)]
        public string AddInfo26 { get; set; }
        
        [StringLength(256)]
        public string AddInfo27 { get; set; }
        
        [StringLength(256)]
        public string AddInfo28 { get; set; }
        
        [StringLength(256)]
        public string AddInfo29 { get; set; }
        
        [StringLength(256)]
        public string AddInfo03 { get; set; }
        
        [StringLength(256)]
        public string AddInfo30 { get; set; }
        
        [StringLength(256)]
        public string AddInfo04 { get; set; }
        
        [StringLength(256)]
        public string AddInfo05 { get; set; }
        
        [StringLength(256)]
        public string AddInfo06 { get; set; }
        
        [StringLength(256)]
        public string AddInfo07 { get; set; }
        
        [StringLength(256)]
        public string AddInfo08 { get; set; }
        
        [StringLength(256)]
        public string AddInfo09 { get; set; }
        
        /// <summary>
        /// Barcode is optional and capped at 256 characters, like the AddInfo slots.
        /// </summary>
        [StringLength(256)]
        public string Barcode { get; set; }
        
        /// <summary>
        /// The four edge members share a tighter 50-character cap: a 51-character value fails
        /// validation while null passes.
        /// </summary>
        [StringLength(50)]
        public string EdgeBack { get; set; }
        
        [StringLength(50)]
        public string EdgeFront { get; set; }
        
        [StringLength(50)]
        public string EdgeLeft { get; set; }
        
        [StringLength(50)]
        public string EdgeRight { get; set; }
        
        /// <summary>
        /// FileName is the only string here marked Required. With the attribute's default settings,
        /// null, an empty string and an all-whitespace string all fail, and a non-empty name must
        /// also fit in 256 characters.
        /// </summary>
        [Required]
        [StringLength(256)]
        public string FileName { get; set; }
        
        /// <summary>
        /// Required on a non-nullable int cannot fail, since the value is never null. A request
        /// that omits Grain arrives as 0 and passes, and the same holds for the other Required
        /// numbers below.
        /// </summary>
        [Required]
        public int Grain { get; set; }
        
        /// <summary>
        /// Length, Thickness and Width are single-precision floats, so values keep about seven
        /// significant digits. 2440.5 is held exactly, while a decimal such as 0.1 is held only
        /// approximately.
        /// </summary>
        [Required]
        public float Length { get; set; }
        
        [StringLength(100)]
        public string OrderId { get; set; }
        
        [StringLength(100)]
        public string PlanNo { get; set; }
        
        /// <summary>
        /// No range attribute limits Quantity, so zero and negative counts pass validation.
        /// </summary>
        [Required]
        public int Quantity { get; set; }
        
        /// <summary>
        /// Status is a bare int with no range or enum check; any integer passes, including 0 when
        /// the value is omitted.
        /// </summary>
        [Required]
        public int Status { get; set; }
        
        [Required]
        public float Thickness { get; set; }
        
        [Required]
        public float Width { get; set; }

        /// <summary>
        /// Nullable, so a part can be created with no EngineCsvInformation link; null means no
        /// link, not an empty Guid.
        /// </summary>
        public Guid? EngineCsvInformationId { get; set; }
        
        /// <summary>
        /// From AddInfo31 onward the slots continue in numeric order to AddInfo99, each again
        /// optional with the 256-character cap.
        /// </summary>
        [StringLength(256)]
        public string AddInfo31 { get; set; }
        
        [StringLength(256)]
        public string AddInfo32 { get; set; }
        
        [StringLength(256)]
        public string AddInfo33 { get; set; }
        
        [StringLength(256)]
        public string AddInfo34 { get; set; }
        
        [StringLength(256)]
        public string AddInfo35 { get; set; }
        
        [StringLength(256)]
        public string AddInfo36 { get; set; }
        
        [StringLength(256)]
        public string AddInfo37 { get; set; }
        
        [StringLength(256)]
        public string AddInfo38 { get; set; }
        
        [StringLength(256)]
        public string AddInfo39 { get; set; }
        
        [StringLength(256)]
        public string AddInfo40 { get; set; }
        
        [StringLength(256)]
        public string AddInfo41 { get; set; }
        
        [StringLength(256)]
        public string AddInfo42 { get; set; }
        
        [StringLength(256)]
        public string AddInfo43 { get; set; }
        
        [StringLength(256)]
        public string AddInfo44 { get; set; }
        
        [StringLength(256)]
        public string AddInfo45 { get; set; }
        
        [StringLength(256)]
        public string AddInfo46 { get; set; }
        
        [StringLength(256)]
        public string AddInfo47 { get; set; }
        
        [StringLength(256)]
        public string AddInfo48 { get; set; }
        
        [StringLength(256)]
        public string AddInfo49 { get; set; }
        
        [StringLength(256)]
        public string AddInfo50 { get; set; }
        
        [StringLength(256)]
        public string AddInfo51 { get; set; }
        
        [StringLength(256)]
        public string AddInfo52 { get; set; }
        
        [StringLength(256)]
        public string AddInfo53 { get; set; }
        
        [StringLength(256)]
        public string AddInfo54 { get; set; }
        
        [StringLength(256)]
        public string AddInfo55 { get; set; }
        
        [StringLength(256)]
        public string AddInfo56 { get; set; }
        
        [StringLength(256)]
        public string AddInfo57 { get; set; }
        
        [StringLength(256)]
        public string AddInfo58 { get; set; }
        
        [StringLength(256)]
        public string AddInfo59 { get; set; }
        
        [StringLength(256)]
        public string AddInfo60 { get; set; }
        
        [StringLength(256)]
        public string AddInfo61 { get; set; }
        
        [StringLength(256)]
        public string AddInfo62 { get; set; }
        
        [StringLength(256)]
        public string AddInfo63 { get; set; }
        
        [StringLength(256)]
        public string AddInfo64 { get; set; }
        
        [StringLength(256)]
        public string AddInfo65 { get; set; }
        
        [StringLength(256)]
        public string AddInfo66 { get; set; }
        
        [StringLength(256)]
        public string AddInfo67 { get; set; }
        
        [StringLength(256)]
        public string AddInfo68 { get; set; }
        
        [StringLength(256)]
        public string AddInfo69 { get; set; }
        
        [StringLength(256)]
        public string AddInfo70 { get; set; }
        
        [StringLength(256)]
        public string AddInfo71 { get; set; }
        
        [StringLength(256)]
        public string AddInfo72 { get; set; }
        
        [StringLength(256)]
        public string AddInfo73 { get; set; }
        
        [StringLength(256)]
        public string AddInfo74 { get; set; }
        
        [StringLength(256)]
        public string AddInfo75 { get; set; }
        
        [StringLength(256)]
        public string AddInfo76 { get; set; }
        
        [StringLength(256)]
        public string AddInfo77 { get; set; }
        
        [StringLength(256)]
        public string AddInfo78 { get; set; }
        
        [StringLength(256)]
        public string AddInfo79 { get; set; }
        
        [StringLength(256)]
        public string AddInfo80 { get; set; }
        
        [StringLength(256)]
        public string AddInfo81 { get; set; }
        
        [StringLength(256)]
        public string AddInfo82 { get; set; }
        
        [StringLength(256)]
        public string AddInfo83 { get; set; }
        
        [StringLength(256)]
        public string AddInfo84 { get; set; }
        
        [StringLength(256)]
        public string AddInfo85 { get; set; }
        
        [StringLength(256)]
        public string AddInfo86 { get; set; }
        
        [StringLength(256)]
        public string AddInfo87 { get; set; }
        
        [StringLength(256)]
        public string AddInfo88 { get; set; }
        
        [StringLength(256)]
        public string AddInfo89 { get; set; }
        
        [StringLength(256)]
        public string AddInfo90 { get; set; }
        
        [StringLength(256)]
        public string AddInfo91 { get; set; }
        
        [StringLength(256)]
        public string AddInfo92 { get; set; }
        
        [StringLength(256)]
        public string AddInfo93 { get; set; }
        
        [StringLength(256)]
        public string AddInfo94 { get; set; }
        
        [StringLength(256)]
        public string AddInfo95 { get; set; }
        
        [StringLength(256)]
        public string AddInfo96 { get; set; }
        
        [StringLength(256)]
        public string AddInfo97 { get; set; }
        
        [StringLength(256)]
        public string AddInfo98 { get; set; }
        
        [StringLength(256)]
        public string AddInfo99 { get; set; }
        
        /// <summary>
        /// priority is nullable and has no range check, so null means no priority was given while 0
        /// is a real value.
        /// </summary>
        public int? priority { get; set; }
        
        /// <summary>
        /// MatCod allows up to 250 characters rather than 256, while PartCod is held to 50.
        /// </summary>
        [StringLength(250)]
        public string MatCod { get; set; }
        
        [StringLength(50)]
        public string PartCod { get; set; }
        
        /// <summary>
        /// OverQuantity and LackQuantity have no attributes and are not nullable, so omitting
        /// either gives 0 and passes. Neither is checked against Quantity.
        /// </summary>
        public int OverQuantity { get; set; }
        
        public int LackQuantity { get; set; }
        
        [StringLength(250)]
        public string QuickEdge { get; set; }
        
        /// <summary>
        /// Nullable like priority: null leaves the sequence unset, which is distinct from an
        /// explicit 0.
        /// </summary>
        public int? SequenceNo { get; set; }
        
        /// <summary>
        /// SawingDrawingNo is optional and, like QuickEdge, limited to 250 characters.
        /// </summary>
        [StringLength(250)]
        public string SawingDrawingNo { get; set; }
    }
}
