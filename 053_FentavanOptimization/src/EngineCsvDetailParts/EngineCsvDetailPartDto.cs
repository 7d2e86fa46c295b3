/*
 * Describes the read-side shape of a stored part: the identifier from EntityDto<Guid>, every field
 * of the create DTO, and two extra text fields, PartDecoding and TargetStackNo, which the create
 * DTO does not carry. No validation attributes appear, so nothing here limits length or presence;
 * the values are whatever the producer of the object assigns. Strings are null and numbers are 0
 * until set. No member holds logic, so the object can be filled and read in any order.
 */
using Fentavan.Optimization.EngineCsvInformations;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.EngineCsvDetailParts
{
    /// <summary>
    /// Deriving from EntityDto&lt;Guid&gt; gives the object an Id property of type Guid holding the
    /// part's key. It is the only member not declared below.
    /// </summary>
    public class EngineCsvDetailPartDto : EntityDto<Guid>
    {

        
        /// <summary>
        /// There is no StringLength here, so a value longer than the create DTO's 256-character cap
        /// is not rejected by this class and reads back unchanged.
        /// </summary>
        public string AddInfo01 { get; set; }
        

        
        public string AddInfo10 { get; set; }
        

        
        public string AddInfo11 { get; set; }
        

        
        public string AddInfo12 { get; set; }
        

        
        public string AddInfo13 { get; set; }
        

        
        public string AddInfo14 { get; set; }
        

        
        public string AddInfo15 { get; set; }
        

        
        public string AddInfo16 { get; set; }
        

        
        public string AddInfo17 { get; set; }
        

        
        public string AddInfo18 { get; set; }
        

        
        public string AddInfo19 { get; set; }
        

        
        /// <summary>
        /// As in the create DTO, the AddInfo members run in the text order of their names, so
        /// AddInfo02 sits after AddInfo19 and AddInfo03 after AddInfo29.
        /// </summary>
        public string AddInfo02 { get; set; }
        

        
        public string AddInfo20 { get; set; }
        

        
        public string AddInfo21 { get; set; }
        

        
        public string AddInfo22 { get; set; }
        

        
        public string AddInfo23 { get; set; }
        

        
        public string AddInfo24 { get; set; }
        

        
        public string AddInfo25 { get; set; }
        

        
        public string AddInfo26 { get; set; }
        

        
        public string AddInfo27 { get; set; }
        

        
        public string AddInfo28 { get; set; }
        

        
        public string AddInfo29 { get; set; }
        

        
        public string AddInfo03 { get; set; }
        

        
        public string AddInfo30 { get; set; }
        

        
        public string AddInfo04 { get; set; }
        

        
        public string AddInfo05 { get; set; }
        

        
        public string AddInfo06 { get; set; }
        

        
        public string AddInfo07 { get; set; }
        

        
        public string AddInfo08 { get; set; }
        

        
        public string AddInfo09 { get; set; }
        

        
        /// <summary>
        /// Barcode carries no attribute here and may be null when the part had none.
        /// </summary>
        public string Barcode { get; set; }

        /// <summary>
        /// The part's decoding text (the APS run tags the part with it).
        /// </summary>
        public string PartDecoding { get; set; }

        /// <summary>
        /// The stack the part is to go to.
        /// </summary>
        public string TargetStackNo { get; set; }
        

        
        /// <summary>
        /// The edge members have no 50-character limit on this side; any length, or null, can be
        /// assigned.
        /// </summary>
        public string EdgeBack { get; set; }
        

        
        public string EdgeFront { get; set; }
        

        
        public string EdgeLeft { get; set; }
        

        
        public string EdgeRight { get; set; }
        

        
        /// <summary>
        /// FileName is not marked Required here, so a reader must allow for null even though the
        /// create DTO rejects a missing name.
        /// </summary>
        public string FileName { get; set; }
        

        
        /// <summary>
        /// Grain, Quantity and Status are plain ints. A value that was omitted on create reads as
        /// 0, which cannot be told apart here from an explicit 0.
        /// </summary>
        public int Grain { get; set; }
        

        
        /// <summary>
        /// Length, Thickness and Width are floats, so a figure such as 0.1 may read back as a
        /// nearby binary value rather than the exact decimal.
        /// </summary>
        public float Length { get; set; }
        

        
        public string OrderId { get; set; }
        

        
        public string PlanNo { get; set; }
        

        
        /// <summary>
        /// Quantity sits beside OverQuantity and LackQuantity, but nothing here ties the three
        /// together; each is read as it was set.
        /// </summary>
        public int Quantity { get; set; }
        

        
        public int Status { get; set; }
        

        
        public float Thickness { get; set; }
        

        
        public float Width { get; set; }

        /// <summary>
        /// Null when the part has no EngineCsvInformation link, so callers should test HasValue
        /// before using the Guid.
        /// </summary>
        public Guid? EngineCsvInformationId { get; set; }
        

        
        /// <summary>
        /// AddInfo31 through AddInfo99 follow in numeric order, each an unconstrained string.
        /// </summary>
        public string AddInfo31 { get; set; }
        

        
        public string AddInfo32 { get; set; }
        

        
        public string AddInfo33 { get; set; }
        

        
        public string AddInfo34 { get; set; }
        

        
        public string AddInfo35 { get; set; }
        

        
        public string AddInfo36 { get; set; }
        

        
        public string AddInfo37 { get; set; }
        

        
        public string AddInfo38 { get; set; }
        

        
        public string AddInfo39 { get; set; }
        

        
        public string AddInfo40 { get; set; }
        

        
        public string AddInfo41 { get; set; }
        

        
        public string AddInfo42 { get; set; }
        

        
        public string AddInfo43 { get; set; }
        

        
        public string AddInfo44 { get; set; }
        

        
        public string AddInfo45 { get; set; }
        

        
        public string AddInfo46 { get; set; }
        

        
        public string AddInfo47 { get; set; }
        

        
        public string AddInfo48 { get; set; }
        

        
        public string AddInfo49 { get; set; }
        

        
        public string AddInfo50 { get; set; }
        

        
        public string AddInfo51 { get; set; }
        

        
        public string AddInfo52 { get; set; }
        

        
        public string AddInfo53 { get; set; }
        

        
        public string AddInfo54 { get; set; }
        

        
        public string AddInfo55 { get; set; }
        

        
        public string AddInfo56 { get; set; }
        

        
        public string AddInfo57 { get; set; }
        

        
        public string AddInfo58 { get; set; }
        

        
        public string AddInfo59 { get; set; }
        

        
        public string AddInfo60 { get; set; }
        

        
        public string AddInfo61 { get; set; }
        

        
        public string AddInfo62 { get; set; }
        

        
        public string AddInfo63 { get; set; }
        

        
        public string AddInfo64 { get; set; }
        

        
        public string AddInfo65 { get; set; }
        

        
        public string AddInfo66 { get; set; }
        

        
        public string AddInfo67 { get; set; }
        

        
        public string AddInfo68 { get; set; }
        

        
        public string AddInfo69 { get; set; }
        

        
        public string AddInfo70 { get; set; }
        

        
        public string AddInfo71 { get; set; }
        

        
        public string AddInfo72 { get; set; }
        

        
        public string AddInfo73 { get; set; }
        

        
        public string AddInfo74 { get; set; }
        

        
        public string AddInfo75 { get; set; }
        

        
        public string AddInfo76 { get; set; }
        

        
        public string AddInfo77 { get; set; }
        

        
        public string AddInfo78 { get; set; }
        

        
        public string AddInfo79 { get; set; }
        

        
        public string AddInfo80 { get; set; }
        

        
        public string AddInfo81 { get; set; }
        

        
        public string AddInfo82 { get; set; }
        

        
        public string AddInfo83 { get; set; }
        

        
        public string AddInfo84 { get; set; }
        

        
        public string AddInfo85 { get; set; }
        

        
        public string AddInfo86 { get; set; }
        

        
        public string AddInfo87 { get; set; }
        

        
        public string AddInfo88 { get; set; }
        

        
        public string AddInfo89 { get; set; }
        

        
        public string AddInfo90 { get; set; }
        

        
        public string AddInfo91 { get; set; }
        

        
        public string AddInfo92 { get; set; }
        

        
        public string AddInfo93 { get; set; }
        

        
        public string AddInfo94 { get; set; }
        

        
        public string AddInfo95 { get; set; }
        

        
        public string AddInfo96 { get; set; }
        

        
        public string AddInfo97 { get; set; }
        

        
        public string AddInfo98 { get; set; }
        

        
        public string AddInfo99 { get; set; }
        

        
        /// <summary>
        /// Nullable, so null separates a part without a priority from one with priority 0.
        /// </summary>
        public int? priority { get; set; }
        

        
        public string MatCod { get; set; }
        

        
        public string PartCod { get; set; }
        

        
        /// <summary>
        /// OverQuantity and LackQuantity are non-nullable, so an unset count reads as 0.
        /// </summary>
        public int OverQuantity { get; set; }
        

        
        public int LackQuantity { get; set; }
        

        
        public string QuickEdge { get; set; }
        

        
        /// <summary>
        /// Nullable: null means no sequence was given, while any int, including negatives, can be
        /// stored.
        /// </summary>
        public int? SequenceNo { get; set; }
        

        
        /// <summary>
        /// SawingDrawingNo is the last member and, like MatCod and QuickEdge, carries no length cap
        /// on this side.
        /// </summary>
        public string SawingDrawingNo { get; set; }
        
    }
}
