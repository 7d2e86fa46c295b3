using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels
{
    public class EngineCsvDetailPartViewModel
    {
        /// <summary>
        /// The first thirty AddInfo columns are declared in text order (AddInfo01, AddInfo10 to
        /// AddInfo19, AddInfo02, AddInfo20 …), not numeric order. Anything that lists properties in
        /// declaration order sees that sequence. Keep it in mind when inserting or reordering
        /// columns.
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
        /// A plain string with no format or Required check here, so null or empty is accepted.
        /// </summary>
        public string Barcode { get; set; }

        /// <summary>
        /// The four edge values are free strings, one per side, and nothing here relates them to
        /// QuickEdge further down.
        /// </summary>
        public string EdgeBack { get; set; }

        public string EdgeFront { get; set; }

        public string EdgeLeft { get; set; }

        public string EdgeRight { get; set; }

        public string FileName { get; set; }

        /// <summary>
        /// Grain is an int code whose values are not defined here; it defaults to 0 when not set.
        /// </summary>
        public int Grain { get; set; }

        /// <summary>
        /// Length, Thickness and Width are float, which holds about seven significant digits.
        /// Values such as 2440.5 keep their decimals, but long fractions are rounded.
        /// </summary>
        public float Length { get; set; }

        public string OrderId { get; set; }

        public string PlanNo { get; set; }

        /// <summary>
        /// A non-nullable int, so a missing quantity reads 0, not null.
        /// </summary>
        public int Quantity { get; set; }

        /// <summary>
        /// The meaning of the Status codes is not defined in this class; it defaults to 0.
        /// </summary>
        public int Status { get; set; }

        public float Thickness { get; set; }

        public float Width { get; set; }

        /// <summary>
        /// A nullable Guid, so a part row can exist without pointing to a CSV information record.
        /// </summary>
        public Guid? EngineCsvInformationId { get; set; }

        /// <summary>
        /// From AddInfo31 on, the extra columns run in plain numeric order up to AddInfo99.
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
        /// Lower-case and nullable, unlike the other numeric fields here, so an absent priority is
        /// null rather than 0.
        /// </summary>
        public int? priority { get; set; }

        public string MatCod { get; set; }

        public string PartCod { get; set; }

        /// <summary>
        /// OverQuantity and LackQuantity are non-nullable ints, so they read 0 unless filled.
        /// </summary>
        public int OverQuantity { get; set; }

        public int LackQuantity { get; set; }

        public string QuickEdge { get; set; }

        /// <summary>
        /// SequenceNo and SawingDrawingNo are nullable, so a row can leave them unset.
        /// </summary>
        public int? SequenceNo { get; set; }

        public int? SawingDrawingNo { get; set; }
    }
}
