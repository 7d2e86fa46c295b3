/*
 * Carries the edits for one EngineCsvDetailPart and, in a second class, a read model pairing a
 * part with its EngineCsvInformation. The update DTO holds ninety-nine AddInfo strings, edge,
 * barcode, order and plan text, size, grain, quantity and status values, and an optional Guid link
 * to an EngineCsvInformation. Its only validation is DataAnnotations: StringLength caps characters
 * and lets null through, and Required marks values that may not be null or empty.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.EngineCsvDetailParts
{
    /// <summary>
    /// Has no Id property, so the part being changed is not identified by this object.
    /// </summary>
    public class EngineCsvDetailPartUpdateDto
    {
        /// <summary>
        /// Every AddInfo field shares the 256-character cap, but declaration order is not numeric:
        /// AddInfo01, 10 to 19, 02, 20 to 29, 03, 30, then 04 to 09, with AddInfo31 to AddInfo99
        /// following in numeric order after EngineCsvInformationId.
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
        /// Barcode takes the same 256-character cap as the AddInfo fields.
        /// </summary>
        [StringLength(256)]
        public string Barcode { get; set; }
        /// <summary>
        /// The four edge fields share a 50-character cap, well below the 256 of the AddInfo fields.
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
        /// Required rejects null, empty and whitespace-only strings by default, and StringLength
        /// then bounds the name at 256 characters.
        /// </summary>
        [Required]
        [StringLength(256)]
        public string FileName { get; set; }
        /// <summary>
        /// Because an int can never be null, this Required check is met by any value and an omitted
        /// Grain binds as 0; the same holds for Length, Quantity, Status, Thickness and Width
        /// below.
        /// </summary>
        [Required]
        public int Grain { get; set; }
        /// <summary>
        /// Length, Thickness and Width are single-precision floats, so a value such as 600.1 is
        /// held as the nearest float, 600.0999755859375.
        /// </summary>
        [Required]
        public float Length { get; set; }
        /// <summary>
        /// OrderId and PlanNo allow up to 100 characters each, and null passes.
        /// </summary>
        [StringLength(100)]
        public string OrderId { get; set; }
        [StringLength(100)]
        public string PlanNo { get; set; }
        [Required]
        public int Quantity { get; set; }
        [Required]
        public int Status { get; set; }
        [Required]
        public float Thickness { get; set; }
        [Required]
        public float Width { get; set; }
        /// <summary>
        /// Nullable Guid, so a part can carry no EngineCsvInformation link at all.
        /// </summary>
        public Guid? EngineCsvInformationId { get; set; }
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
        /// Nullable, unlike OverQuantity and LackQuantity below, so an unset priority stays null
        /// rather than 0.
        /// </summary>
        public int? priority { get; set; }
        /// <summary>
        /// MatCod, QuickEdge and SawingDrawingNo allow 250 characters, while PartCod allows only
        /// 50.
        /// </summary>
        [StringLength(250)]
        public string MatCod { get; set; }
        [StringLength(50)]
        public string PartCod { get; set; }
        /// <summary>
        /// OverQuantity and LackQuantity are plain ints with no Required or range attribute, so
        /// omitted values bind as 0 and negative values pass validation.
        /// </summary>
        public int OverQuantity { get; set; }
        public int LackQuantity { get; set; }
        [StringLength(250)]
        public string QuickEdge { get; set; }
        /// <summary>
        /// Nullable, so a part without a sequence number keeps null instead of 0.
        /// </summary>
        public int? SequenceNo { get; set; }
        /// <summary>
        /// Same 250-character cap as MatCod and QuickEdge.
        /// </summary>
        [StringLength(250)]
        public string SawingDrawingNo { get; set; }



    }

    /// <summary>
    /// Pairs one EngineCsvDetailPartDto with the EngineCsvInformationDto it links to, so a caller
    /// gets both in one object; both properties are null until set.
    /// </summary>
    public class EngineCsvDetailPartWithNavigationPropertiesDto
    {
        /// <summary>
        /// Full namespace names are written out, so these types resolve without a using directive
        /// for the EngineCsvInformations namespace.
        /// </summary>
        public Fentavan.Optimization.EngineCsvDetailParts.EngineCsvDetailPartDto EngineCsvDetailPart { get; set; }

        public Fentavan.Optimization.EngineCsvInformations.EngineCsvInformationDto EngineCsvInformation { get; set; }

    }
}
