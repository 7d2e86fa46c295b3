/*
 * Carries the fields a client sends to create one saw-picture browse record: numeric measures,
 * flags, plan and material identifiers, file references and fifty free-text slots. Only
 * DataAnnotations attributes constrain it, so the Required and StringLength markers below are all
 * the input rules it holds. The nullable numbers and booleans let a client leave a value out
 * instead of sending zero or false.
 */
using Volo.Abp.Application.Dtos;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.FillCPartAndStripSawPictureBrowses
{
    public class FillCPartAndStripSawPictureBrowseCreateDto
    {
        /// <summary>
        /// Required checks only for null, and a short is never null, so a BatchIndex left out of
        /// the request binds as 0 and still passes.
        /// </summary>
        [Required]
		public short BatchIndex { get; set; }
		
		/// <summary>
		/// The nullable measures from here on can hold null, which stays distinct from an explicit
		/// 0.
		/// </summary>
		public int? BoardsQty { get; set; }
		
		public double? BoardsUtilization { get; set; }
		
		public double? CncHours { get; set; }
		
		public int? Cycle { get; set; }
		
		public double? CycleMiniute { get; set; }
		
		public int? DieCutting { get; set; }
		
		public double? Hours { get; set; }
		
		public double? Length { get; set; }
		/// <summary>
		/// StringLength sets only a maximum of 200 characters; a null MaterialCode passes, since
		/// that attribute treats null as valid.
		/// </summary>
		[StringLength(200)]
		public string MaterialCode { get; set; }
		/// <summary>
		/// Like BatchIndex, this is a value type, so an omitted MaterialIndex arrives as 0.
		/// </summary>
		[Required]
		public short MaterialIndex { get; set; }
		
		public int? OpenWorkPiece { get; set; }
		/// <summary>
		/// Pictures is a non-nullable int, so it likewise defaults to 0 when absent.
		/// </summary>
		[Required]
		public int Pictures { get; set; }
		/// <summary>
		/// PlanNo is the one string that must be present: Required rejects null, empty and
		/// whitespace-only text, and StringLength caps it at 100 characters, so a 101-character
		/// plan number fails.
		/// </summary>
		[Required]
		[StringLength(100)]
		public string PlanNo { get; set; }
		[StringLength(500)]
		public string Remark { get; set; }
		[StringLength(200)]
		public string SawInformation { get; set; }
		
		
		/// <summary>
		/// Unlike the other strings, SawPhoto has no length attribute, so any length is accepted
		/// here.
		/// </summary>
		public string SawPhoto { get; set; }
		
		public double? Scrap { get; set; }
		
		public int? Slanting { get; set; }
		
		public double? TotalHours { get; set; }
		
		public double? Width { get; set; }
		
		public double? Wastage { get; set; }
		
		public int? SurplusQty { get; set; }
		
		public double? SurplusArea { get; set; }
		
		public double? WasteArea { get; set; }
		
		public int? WorkPieceQty { get; set; }
		
		public double? WorkPieceArea { get; set; }
		
		public int? LongPieceQty { get; set; }
		
		public double? LongPieceArea { get; set; }
		
		public bool? IsFillCPart { get; set; }
		
		public bool? IsFillStrip { get; set; }
		
		public bool? IsFillStandard { get; set; }
		/// <summary>
		/// FileName and FileURL share a 500-character cap.
		/// </summary>
		[StringLength(500)]
		public string FileName { get; set; }
		[StringLength(500)]
		public string FileURL { get; set; }
		/// <summary>
		/// Info01 through Info50 each allow up to 100 characters and may be null; each is checked
		/// on its own, so one slot that is too long makes the whole object fail validation even if
		/// the other 49 are short.
		/// </summary>
		[StringLength(100)]
		public string Info01 { get; set; }
		[StringLength(100)]
		public string Info02 { get; set; }
		[StringLength(100)]
		public string Info03 { get; set; }
		[StringLength(100)]
		public string Info04 { get; set; }
		[StringLength(100)]
		public string Info05 { get; set; }
		[StringLength(100)]
		public string Info06 { get; set; }
		[StringLength(100)]
		public string Info07 { get; set; }
		[StringLength(100)]
		public string Info08 { get; set; }
		[StringLength(100)]
		public string Info09 { get; set; }
		[StringLength(100)]
		public string Info10 { get; set; }
		[StringLength(100)]
		public string Info11 { get; set; }
		[StringLength(100)]
		public string Info12 { get; set; }
		[StringLength(100)]
		public string Info13 { get; set; }
		[StringLength(100)]
		public string Info14 { get; set; }
		[StringLength(100)]
		public string Info15 { get; set; }
		[StringLength(100)]
		public string Info16 { get; set; }
		[StringLength(100)]
		public string Info17 { get; set; }
		[StringLength(100)]
		public string Info18 { get; set; }
		[StringLength(100)]
		public string Info19 { get; set; }
		[StringLength(100)]
		public string Info20 { get; set; }
		[StringLength(100)]
		public string Info21 { get; set; }
		[StringLength(100)]
		public string Info22 { get; set; }
		[StringLength(100)]
		public string Info23 { get; set; }
		[StringLength(100)]
		public string Info24 { get; set; }
		[StringLength(100)]
		public string Info25 { get; set; }
		[StringLength(100)]
		public string Info26 { get; set; }
		[StringLength(100)]
		public string Info27 { get; set; }
		[StringLength(100)]
		public string Info28 { get; set; }
		[StringLength(100)]
		public string Info29 { get; set; }
		[StringLength(100)]
		public string Info30 { get; set; }
		[StringLength(100)]
		public string Info31 { get; set; }
		[StringLength(100)]
		public string Info32 { get; set; }
		[StringLength(100)]
		public string Info33 { get; set; }
		[StringLength(100)]
		public string Info34 { get; set; }
		[StringLength(100)]
		public string Info35 { get; set; }
		[StringLength(100)]
		public string Info36 { get; set; }
		[StringLength(100)]
		public string Info37 { get; set; }
		[StringLength(100)]
		public string Info38 { get; set; }
		[StringLength(100)]
		public string Info39 { get; set; }
		[StringLength(100)]
		public string Info40 { get; set; }
		[StringLength(100)]
		public string Info41 { get; set; }
		[StringLength(100)]
		public string Info42 { get; set; }
		[StringLength(100)]
		public string Info43 { get; set; }
		[StringLength(100)]
		public string Info44 { get; set; }
		[StringLength(100)]
		public string Info45 { get; set; }
		[StringLength(100)]
		public string Info46 { get; set; }
		[StringLength(100)]
		public string Info47 { get; set; }
		[StringLength(100)]
		public string Info48 { get; set; }
		[StringLength(100)]
		public string Info49 { get; set; }
		[StringLength(100)]
		public string Info50 { get; set; }

    }
}
