/*
 * Gathers everything needed to create one proofing order item detail in a single request. It holds
 * the flat detail columns (sizes, material, top and back surfaces, info and text fields,
 * categories, flags) and the related child inputs: one assembly, one edge set, one information set
 * and one order item, plus collections of edges, holes, slots and machine programs. The shown
 * children (holes, edge set, information and machine programs) each carry their own nullable
 * ProofingOrderItemDetailId; nothing in this type sets or checks those links. Many numeric and
 * bool fields are marked Required but cannot fail. Only the required strings Cpid and
 * Discriminator can be rejected as missing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Fentavan.EngineeringOrder.ProofingOrderAssemblies;
using Fentavan.EngineeringOrder.ProofingOrderEdges;
using Fentavan.EngineeringOrder.ProofingOrderHoles;
using Fentavan.EngineeringOrder.ProofingOrderItemDetailEdges;
using Fentavan.EngineeringOrder.ProofingOrderItemDetailInformations;
using Fentavan.EngineeringOrder.ProofingOrderItemDetailMachineCams;
using Fentavan.EngineeringOrder.ProofingOrderItems;
using Fentavan.EngineeringOrder.ProofingOrderSlots;

namespace Fentavan.EngineeringOrder.ProofingOrderItemDetails
{
    /// <summary>
    /// A proofing order item detail to create with its assembly, edges, information, holes, slots and
    /// machine programs; the proofing rule engines take it as their rule entity.
    /// </summary>
    public class ProofingOrderItemDetailCreateDto
    {
        /// <summary>
        /// ArticleID allows up to 255 characters. As with every StringLength field here, null and
        /// empty pass, and only over-long text is rejected.
        /// </summary>
        [StringLength(255)]
        public string ArticleID { get; set; }
        public float? AssemblyArea { get; set; }
        [StringLength(32)]
        public string Barcode { get; set; }
        /// <summary>
        /// Required on an int cannot fail, because an int is never null, so an omitted BomFlag
        /// binds to 0. The same holds for every Required int, float and bool below.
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
        /// Cleng is a float and CLength is a double. They are separate properties, and nothing in
        /// this type keeps them in step.
        /// </summary>
        public float? Cleng { get; set; }
        public double? CLength { get; set; }
        [StringLength(50)]
        public string CncBarcode1 { get; set; }
        [StringLength(50)]
        public string CncBarcode2 { get; set; }
        /// <summary>
        /// Cnt is a float, so fractional counts such as 1.5 pass validation. When omitted it
        /// becomes 0.
        /// </summary>
        [Required]
        public float Cnt { get; set; }
        [Required]
        public int ConnectionStatus { get; set; }
        /// <summary>
        /// Cpid is one of the two fields whose Required check can reject input. Null, empty or
        /// whitespace-only text fails, as does anything over 100 characters.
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
        /// <summary>
        /// Discriminator must be non-blank and at most 128 characters.
        /// GetProofingOrderItemDetailsInput and GetProofingOrderItemDetailExtendsInput carry a
        /// Discriminator of the same name for querying.
        /// </summary>
        [Required]
        [StringLength(128)]
        public string Discriminator { get; set; }
        [StringLength(64)]
        public string DRCategory { get; set; }
        [StringLength(64)]
        public string EBCategory { get; set; }
        /// <summary>
        /// ExceptionMsg allows up to 2000 characters, the longest cap in this type.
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
        /// Info1 to Info20 each take up to 80 characters. They are declared as Info1, Info10 to
        /// Info15, Info2 to Info9, then Info16 to Info20.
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
        /// <summary>
        /// IsCreateProductionSolution is a plain bool here, so it is false unless sent.
        /// GetProofingOrderItemDetailWithPropertieInput uses a nullable bool of the same name, so
        /// only the query can express an unset state.
        /// </summary>
        [Required]
        public bool IsCreateProductionSolution { get; set; }
        public bool? IsPackage { get; set; }
        /// <summary>
        /// Ispec allows only 3 characters; SurfBGrid and SurfTGrid share that cap.
        /// </summary>
        [StringLength(3)]
        public string Ispec { get; set; }
        [Required]
        public bool IsStandardPart { get; set; }
        [StringLength(50)]
        public string Kms { get; set; }
        /// <summary>
        /// Length, Width and Thk are required floats that default to 0. The Cleng/Cwidth/Cthk,
        /// Fleng/Fwidth/Fthk and Rleng/Rwidth/Rthk groups are nullable floats, where null stays
        /// distinct from 0.
        /// </summary>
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
        /// <summary>
        /// OrderId is capped at 30 characters but not required, so a detail can be submitted
        /// without one.
        /// </summary>
        [StringLength(30)]
        public string OrderId { get; set; }
        public Guid? OrderItemId { get; set; }
        [StringLength(64)]
        public string PACategory { get; set; }
        /// <summary>
        /// Parent_Id is a string capped at 16 characters. For example, a Guid in its usual
        /// 36-character text form would be rejected here.
        /// </summary>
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
        /// The back-surface fields mirror the SurfT fields below, field for field. Their caps are
        /// identical (Bestellung 32, Comment 80, Grid 3, id 32, name 50, Orderid 32, Producer 80),
        /// and Gror, len, thk and width are required floats in both groups.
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
        /// ProofingOrderItemId is nullable and separate from ProofingOrderOrderItemCreateDto below;
        /// nothing here requires the two to agree.
        /// </summary>
        public Guid? ProofingOrderItemId { get; set; }
        /// <summary>
        /// Clients must use the property names, which differ from the type names in two places:
        /// ProofingOrderAssemblyCreateDto holds a ProofingOrderAssemblieCreateDto, and
        /// ProofingOrderOrderItemCreateDto holds a ProofingOrderItemCreateDto. Each single child
        /// may be null.
        /// </summary>
        public ProofingOrderAssemblieCreateDto ProofingOrderAssemblyCreateDto { get; set; }
        public ProofingOrderItemDetailEdgeCreateDto ProofingOrderItemDetailEdgeCreateDto { get; set; }
        public ProofingOrderItemDetailInformationCreateDto ProofingOrderItemDetailInformationCreateDto { get; set; }
        public ProofingOrderItemCreateDto ProofingOrderOrderItemCreateDto { get; set; }
        /// <summary>
        /// The child collections are interfaces with no initializer, so each is null unless the
        /// client sends it. Code that iterates them must handle null as well as empty.
        /// </summary>
        public ICollection<ProofingOrderEdgeCreateDto> ProofingOrderEdgeCreateDtos { get; set; }
        public ICollection<ProofingOrderHoleCreateDto> ProofingOrderHoleCreateDtos { get; set; }
        public ICollection<ProofingOrderSlotCreateDto> ProofingOrderSlotCreateDtos { get; set; }
        /// <summary>
        /// Machine programs go in ProofingOrderMachineCamCreateDtos, whose name drops the
        /// ItemDetail part of its element type ProofingOrderItemDetailMachineCamCreateDto.
        /// </summary>
        public ICollection<ProofingOrderItemDetailMachineCamCreateDto> ProofingOrderMachineCamCreateDtos { get; set; }
        /// <summary>
        /// AssemblyId, RowId and ProductId have no length cap, unlike most strings here. RowId also
        /// appears on ProofingOrderItemDetailExtendDto.
        /// </summary>
        public string AssemblyId { get; set; }
        public string RowId { get; set; }
        public string ProductId { get; set; }
        /// <summary>
        /// These five ints are neither nullable nor marked Required. Each one is 0 when omitted.
        /// </summary>
        public int PARTCATEGO { get; set; }
        public int MetalPass { get; set; }
        public int MetalError { get; set; }
        public int ErrorLevel { get; set; }
        public int PartMetalCnts { get; set; }
        /// <summary>
        /// TopUPI and BackUPI are capped at 50 characters and also appear on
        /// ProofingOrderItemDetailExtendDto, alongside CncBarcode1 and CncBarcode2.
        /// </summary>
        [StringLength(50)]
        public string TopUPI { get; set; }
        [StringLength(50)]
        public string BackUPI { get; set; }
        /// <summary>
        /// ComponentAssembly and CabinetAssembly are optional and share the 50-character cap.
        /// </summary>
        [StringLength(50)]
        public string ComponentAssembly { get; set; }
        [StringLength(50)]
        public string CabinetAssembly { get; set; }
    }
}
