/*
 * Holds one saw-picture browse record with the same business fields that the create and update
 * DTOs accept, plus the Guid Id and the creation and modification audit fields inherited from
 * AuditedEntityDto. It has no validation attributes, so required markers and string lengths are
 * not checked on this type; it only carries values.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.FillCPartAndStripSawPictureBrowses
{
    /// <summary>
    /// Inheriting AuditedEntityDto&lt;Guid&gt; supplies Id, CreationTime, CreatorId,
    /// LastModificationTime and LastModifierId, so those are not declared here.
    /// </summary>
    public class FillCPartAndStripSawPictureBrowseDto : AuditedEntityDto<Guid>
    {
		/// <summary>
		/// BatchIndex, MaterialIndex and Pictures are non-nullable and always hold a number, 0 if
		/// never set; the other numeric and boolean fields can be null.
		/// </summary>
		public short BatchIndex { get; set; }
		public int? BoardsQty { get; set; }
		public double? BoardsUtilization { get; set; }
		public double? CncHours { get; set; }
		public int? Cycle { get; set; }
		public double? CycleMiniute { get; set; }
		public int? DieCutting { get; set; }
		public double? Hours { get; set; }
		public double? Length { get; set; }
		/// <summary>
		/// Strings here have no length limits; the 100, 200 and 500 caps exist only on the create
		/// and update DTOs.
		/// </summary>
		public string MaterialCode { get; set; }
		public short MaterialIndex { get; set; }
		public int? OpenWorkPiece { get; set; }
		public int Pictures { get; set; }
		public string PlanNo { get; set; }
		public string Remark { get; set; }
		public string SawInformation { get; set; }
		/// <summary>
		/// SawPhoto has no cap in either input DTO, so its text can be of any length.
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
		public string FileName { get; set; }
		public string FileURL { get; set; }
		/// <summary>
		/// Info01 through Info50 match the fifty free-text slots of the input DTOs by name.
		/// </summary>
		public string Info01 { get; set; }
		public string Info02 { get; set; }
		public string Info03 { get; set; }
		public string Info04 { get; set; }
		public string Info05 { get; set; }
		public string Info06 { get; set; }
		public string Info07 { get; set; }
		public string Info08 { get; set; }
		public string Info09 { get; set; }
		public string Info10 { get; set; }
		public string Info11 { get; set; }
		public string Info12 { get; set; }
		public string Info13 { get; set; }
		public string Info14 { get; set; }
		public string Info15 { get; set; }
		public string Info16 { get; set; }
		public string Info17 { get; set; }
		public string Info18 { get; set; }
		public string Info19 { get; set; }
		public string Info20 { get; set; }
		public string Info21 { get; set; }
		public string Info22 { get; set; }
		public string Info23 { get; set; }
		public string Info24 { get; set; }
		public string Info25 { get; set; }
		public string Info26 { get; set; }
		public string Info27 { get; set; }
		public string Info28 { get; set; }
		public string Info29 { get; set; }
		public string Info30 { get; set; }
		public string Info31 { get; set; }
		public string Info32 { get; set; }
		public string Info33 { get; set; }
		public string Info34 { get; set; }
		public string Info35 { get; set; }
		public string Info36 { get; set; }
		public string Info37 { get; set; }
		public string Info38 { get; set; }
		public string Info39 { get; set; }
		public string Info40 { get; set; }
		public string Info41 { get; set; }
		public string Info42 { get; set; }
		public string Info43 { get; set; }
		public string Info44 { get; set; }
		public string Info45 { get; set; }
		public string Info46 { get; set; }
		public string Info47 { get; set; }
		public string Info48 { get; set; }
		public string Info49 { get; set; }
		public string Info50 { get; set; }
    }
}
