/*
 * Describes the input for creating one standard order item detail. It holds the detail's flat
 * column values, plus optional nested create DTOs for a related assembly, detail edge, detail
 * information and order item. It also holds collections of edges, holes, slots and machine cams.
 * Data annotation attributes set the validation rules: StringLength caps text length and Required
 * marks mandatory members. Non-nullable numeric and boolean members always hold a value, while
 * nullable members and reference types may be left null.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;
using System.ComponentModel.DataAnnotations;
using Fentavan.EngineeringOrder.StandardOrderAssemblies;
using Fentavan.EngineeringOrder.StandardOrderEdges;
using Fentavan.EngineeringOrder.StandardOrderHoles;
using Fentavan.EngineeringOrder.StandardOrderItemDetailEdges;
using Fentavan.EngineeringOrder.StandardOrderItemDetailInformations;
using Fentavan.EngineeringOrder.StandardOrderItemDetailMachineCams;
using Fentavan.EngineeringOrder.StandardOrderItems;
using Fentavan.EngineeringOrder.StandardOrderSlots;


namespace Fentavan.EngineeringOrder.StandardOrderItemDetails
{
    /// <summary>
    /// Has no base type, so unlike the paged list input it inherits no fields; everything it
    /// carries is declared here.
    /// </summary>
    public class StandardOrderItemDetailCreateDto
    {

        /// <summary>
        /// StringLength(255) rejects a value longer than 255 characters; a null value passes,
        /// because StringLengthAttribute checks only non-null strings.
        /// </summary>
        [StringLength(255)]
        public string ArticleID { get; set; }

        public float? AssemblyArea { get; set; }

        [StringLength(32)]
        public string Barcode { get; set; }

        /// <summary>
        /// On a non-nullable int, Required is always met: a BomFlag the request leaves out stays 0,
        /// and 0 is not null. The same holds for every [Required] float, int and bool member in
        /// this class, so Cnt, Length or IsStandardPart default to 0 or false instead of failing
        /// validation.
        /// </summary>
        [Required]
        public int BomFlag { get; set; }

        [StringLength(50)]
        public string Checksum1 { get; set; }

        [StringLength(50)]
        public string Checksum2 { get; set; }

        [StringLength(64)]
        public string CICategory { get; set; }

        /// <summary>
        /// Cleng is float? and may be left unset; CLength two members down is a separate double?
        /// column.
        /// </summary>
        public float? Cleng { get; set; }

        public double? CLength { get; set; }

        [StringLength(50)]
        public string CncBarcode1 { get; set; }

        [StringLength(50)]
        public string CncBarcode2 { get; set; }

        [Required]
        public float Cnt { get; set; }

        [Required]
        public int ConnectionStatus { get; set; }

        /// <summary>
        /// On a string, Required rejects null, an empty string and whitespace-only text, since
        /// AllowEmptyStrings is false by default. Cpid must therefore carry non-blank text of at
        /// most 100 characters; Discriminator is checked the same way with a 128-character cap.
        /// </summary>
        [Required]
        [StringLength(100)]
        public string Cpid { get; set; }

        public float? Cthk { get; set; }

        [StringLength(64)]
        public string CUCategory { get; set; }

        public int? CutFlag { get; set; }

        public float? Cwidth { get; set; }

        [StringLength(255)]
        public string DetailName { get; set; }

        [Required]
        public float DetailPrice { get; set; }

        [Required]
        public int DetailType { get; set; }

        [Required]
        [StringLength(128)]
        public string Discriminator { get; set; }

        [StringLength(64)]
        public string DRCategory { get; set; }

        [StringLength(64)]
        public string EBCategory { get; set; }

        /// <summary>
        /// ExceptionMsg allows up to 2000 characters, the largest cap in the class; Routing allows
        /// 500.
        /// </summary>
        [StringLength(2000)]
        public string ExceptionMsg { get; set; }

        [StringLength(20)]
        public string FCode { get; set; }

        public float? Fleng { get; set; }

        [StringLength(150)]
        public string FName { get; set; }

        public float? Fthk { get; set; }

        public float? Fwidth { get; set; }

        [StringLength(64)]
        public string IdText { get; set; }

        /// <summary>
        /// Info1 to Info20 each allow 80 characters; Info16 to Info20 come after Info9 instead of
        /// sitting in text order with the others.
        /// </summary>
        [StringLength(80)]
        public string Info1 { get; set; }

        [StringLength(80)]
        public string Info10 { get; set; }

        [StringLength(80)]
        public string Info11 { get; set; }

        [StringLength(80)]
        public string Info12 { get; set; }

        [StringLength(80)]
        public string Info13 { get; set; }

        [StringLength(80)]
        public string Info14 { get; set; }

        [StringLength(80)]
        public string Info15 { get; set; }

        [StringLength(80)]
        public string Info2 { get; set; }

        [StringLength(80)]
        public string Info3 { get; set; }

        [StringLength(80)]
        public string Info4 { get; set; }

        [StringLength(80)]
        public string Info5 { get; set; }

        [StringLength(80)]
        public string Info6 { get; set; }

        [StringLength(80)]
        public string Info7 { get; set; }

        [StringLength(80)]
        public string Info8 { get; set; }

        [StringLength(80)]
        public string Info9 { get; set; }

        [StringLength(80)]
        public string Info16 { get; set; }

        [StringLength(80)]
        public string Info17 { get; set; }

        [StringLength(80)]
        public string Info18 { get; set; }

        [StringLength(80)]
        public string Info19 { get; set; }

        [StringLength(80)]
        public string Info20 { get; set; }

        [Required]
        public bool IsCreateProductionSolution { get; set; }

        public bool? IsPackage { get; set; }

        /// <summary>
        /// Ispec, SurfBGrid and SurfTGrid are capped at 3 characters, so a 4-character value fails
        /// validation.
        /// </summary>
        [StringLength(3)]
        public string Ispec { get; set; }

        [Required]
        public bool IsStandardPart { get; set; }

        [StringLength(50)]
        public string Kms { get; set; }

        [Required]
        public float Length { get; set; }

        [StringLength(32)]
        public string MatBestellung { get; set; }

        [StringLength(80)]
        public string MatComment { get; set; }

        [StringLength(50)]
        public string Matgrid { get; set; }

        [Required]
        public float Matgror { get; set; }

        [StringLength(100)]
        public string Matid { get; set; }

        [StringLength(100)]
        public string Matname { get; set; }

        [StringLength(32)]
        public string MatOrderId { get; set; }

        public float? MatPrice { get; set; }

        [StringLength(80)]
        public string MatProducer { get; set; }

        public int? MPE_TYPE { get; set; }

        public int? NCFlag { get; set; }

        [StringLength(12)]
        public string Ncno { get; set; }

        [StringLength(30)]
        public string OrderId { get; set; }

        public Guid? OrderItemId { get; set; }

        [StringLength(64)]
        public string PACategory { get; set; }

        [StringLength(16)]
        public string Parent_Id { get; set; }

        [StringLength(180)]
        public string Partposstr { get; set; }

        [StringLength(32)]
        public string RendErpMat { get; set; }

        [StringLength(32)]
        public string RendErpSub { get; set; }

        [StringLength(32)]
        public string RendErpSut { get; set; }

        public float? Rleng { get; set; }

        [StringLength(500)]
        public string Routing { get; set; }

        public float? Rthk { get; set; }

        public float? Rwidth { get; set; }

        [StringLength(40)]
        public string SolutionConfigCode { get; set; }

        [StringLength(50)]
        public string SolutionConfigName { get; set; }

        [Required]
        public int Status { get; set; }

        /// <summary>
        /// The SurfB and SurfT groups mirror each other member for member with the same caps: 32
        /// for the Bestellung, id and Orderid fields, 80 for comment and producer, 3 for grid and
        /// 50 for name. Their Gror, len, thk and width members are all required floats.
        /// </summary>
        [StringLength(32)]
        public string SurfBBestellung { get; set; }

        [StringLength(80)]
        public string SurfBComment { get; set; }

        [StringLength(3)]
        public string SurfBGrid { get; set; }

        [Required]
        public float SurfBGror { get; set; }

        [StringLength(32)]
        public string Surfbid { get; set; }

        [Required]
        public float SurfBlen { get; set; }

        [StringLength(50)]
        public string Surfbnam { get; set; }

        [StringLength(32)]
        public string SurfBOrderid { get; set; }

        [StringLength(80)]
        public string SurfBProducer { get; set; }

        [Required]
        public float SurfBthk { get; set; }

        [Required]
        public float SurfBwidth { get; set; }

        [StringLength(32)]
        public string SurfTBestellung { get; set; }

        [StringLength(80)]
        public string SurfTComment { get; set; }

        [StringLength(3)]
        public string SurfTGrid { get; set; }

        [Required]
        public float SurfTGror { get; set; }

        [StringLength(32)]
        public string Surftid { get; set; }

        [Required]
        public float SurfTlen { get; set; }

        [StringLength(50)]
        public string Surftnam { get; set; }

        [StringLength(32)]
        public string SurfTOrderid { get; set; }

        [StringLength(80)]
        public string SurfTProducer { get; set; }

        [Required]
        public float SurfTthk { get; set; }

        [Required]
        public float SurfTwidth { get; set; }

        public int? SysType { get; set; }

        [StringLength(80)]
        public string Text1 { get; set; }

        [StringLength(80)]
        public string Text2 { get; set; }

        [StringLength(255)]
        public string TextLong { get; set; }

        [Required]
        public float Thk { get; set; }

        [StringLength(255)]
        public string Unit { get; set; }

        [Required]
        public float Weight { get; set; }

        [Required]
        public float Width { get; set; }

        /// <summary>
        /// StandardOrderItemId is optional, so a detail can be described without a link to a
        /// standard order item.
        /// </summary>
        public Guid? StandardOrderItemId { get; set; }

        /// <summary>
        /// Each nested DTO and collection is a reference type with no Required attribute, so it may
        /// be null; a collection may also be empty.
        /// </summary>
        public StandardOrderAssemblieCreateDto StandardOrderAssemblyCreateDto { get; set; }

        public StandardOrderItemDetailEdgeCreateDto StandardOrderItemDetailEdgeCreateDto { get; set; }

        public StandardOrderItemDetailInformationCreateDto StandardOrderItemDetailInformationCreateDto { get; set; }

        /// <summary>
        /// The property named StandardOrderOrderItemCreateDto holds a StandardOrderItemCreateDto,
        /// and StandardOrderMachineCamCreateDtos holds StandardOrderItemDetailMachineCamCreateDto
        /// items, so property and type names differ here.
        /// </summary>
        public StandardOrderItemCreateDto StandardOrderOrderItemCreateDto { get; set; }

        public ICollection<StandardOrderEdgeCreateDto> StandardOrderEdgeCreateDtos { get; set; }

        public ICollection<StandardOrderHoleCreateDto> StandardOrderHoleCreateDtos { get; set; }

        public ICollection<StandardOrderSlotCreateDto> StandardOrderSlotCreateDtos { get; set; }

        public ICollection<StandardOrderItemDetailMachineCamCreateDto> StandardOrderMachineCamCreateDtos { get; set; }

        /// <summary>
        /// AssemblyId, RowId and ProductId carry no StringLength, so no length limit is enforced on
        /// them by this class.
        /// </summary>
        public string AssemblyId { get; set; }

        public string RowId { get; set; }

        public string ProductId { get; set; }

        /// <summary>
        /// These int members have no attributes and no nullable form, so each is 0 unless the
        /// caller sets it.
        /// </summary>
        public int PARTCATEGO { get; set; }

        public int MetalPass { get; set; }

        public int MetalError { get; set; }

        public int ErrorLevel { get; set; }

        public int PartMetalCnts { get; set; }

        /// <summary>
        /// TopUPI, BackUPI, ComponentAssembly and CabinetAssembly are optional strings capped at 50
        /// characters each.
        /// </summary>
        [StringLength(50)]
        public string TopUPI { get; set; }

        [StringLength(50)]
        public string BackUPI { get; set; }

        [StringLength(50)]
        public string ComponentAssembly { get; set; }

        [StringLength(50)]
        public string CabinetAssembly { get; set; }
    }
}
