/*
 * Carries the fields a client sends to replace the values of an existing saw-picture browse
 * record. Its members and DataAnnotations rules match the create DTO one for one, so a record that
 * passes creation also passes update. It holds no Id and no audit fields, so the record to update
 * is identified outside this object.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.FillCPartAndStripSawPictureBrowses
{
    /// <summary>
    /// This is a plain class with no base type, unlike the read DTO, so it exposes no Id,
    /// CreationTime or other audit members.
    /// </summary>
    public class FillCPartAndStripSawPictureBrowseUpdateDto  
    {
        /// <summary>
        /// A short can never be null, so Required cannot reject BatchIndex; if the field is left
        /// out of the request, the update carries 0.
        /// </summary>
        [Required]
		public short BatchIndex { get; set; }
		
		/// <summary>
		/// The nullable measures let an update send null, which is distinct from sending 0.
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
		/// This allows up to 200 characters; null passes because StringLength treats null as valid.
		/// </summary>
		[StringLength(200)]
		public string MaterialCode { get; set; }
		/// <summary>
		/// As with BatchIndex, an absent MaterialIndex binds as 0.
		/// </summary>
		[Required]
		public short MaterialIndex { get; set; }
		
		public int? OpenWorkPiece { get; set; }
		/// <summary>
		/// Pictures is an int, so it too becomes 0 when omitted.
		/// </summary>
		[Required]
		public int Pictures { get; set; }
		/// <summary>
		/// Required turns away null, empty and whitespace-only PlanNo values, and with the
		/// 100-character cap a 100-character plan number passes while one of 101 fails.
		/// </summary>
		[Required]
		[StringLength(100)]
		public string PlanNo { get; set; }
		/// <summary>
		/// Remark is optional and may be up to 500 characters.
		/// </summary>
		[StringLength(500)]
		public string Remark { get; set; }
		[StringLength(200)]
		public string SawInformation { get; set; }
		
		
		/// <summary>
		/// There is no StringLength here, so SawPhoto is the one text field without a maximum.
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
		
		/// <summary>
		/// Each of the three nullable flags can be true, false or absent.
		/// </summary>
		public bool? IsFillCPart { get; set; }
		
		public bool? IsFillStrip { get; set; }
		
		public bool? IsFillStandard { get; set; }
		[StringLength(500)]
		public string FileName { get; set; }
		[StringLength(500)]
		public string FileURL { get; set; }
		/// <summary>
		/// Each Info slot is validated on its own against its 100-character cap; any one slot that
		/// is too long makes the whole update invalid.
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
