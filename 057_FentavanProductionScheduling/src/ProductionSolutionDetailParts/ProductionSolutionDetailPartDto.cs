/*
 * Represents one production solution detail part as returned to callers. It inherits from
 * AuditedEntityDto<Guid>, which adds the Guid Id along with creation and last-modification times
 * and user ids. It implements IProductionDetailPart, the same interface
 * ProductionSolutionDetailPartCreateDto implements. Its members match the create DTO one for one
 * but carry no validation attributes.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.ProductionSolutionDetailParts
{
    public class ProductionSolutionDetailPartDto : AuditedEntityDto<Guid>, IProductionDetailPart
    {

        public string SolutionNo { get; set; }
        public string OrderId { get; set; }

        public string ProductName { get; set; }

        public string ArtDescript1 { get; set; }

        public string Groupname { get; set; }

        /// <summary>
        /// Product dimensions are plain float and default to 0, whereas the CLeng and Fleng groups
        /// below are float? and may be null.
        /// </summary>
        public float ProductDepth { get; set; }

        public float ProductWidth { get; set; }

        public float ProductHeight { get; set; }

        public int ProductCnt { get; set; }

        public string DetailName { get; set; }

        public string Matgrid { get; set; }

        public string Matid { get; set; }

        public string Matname { get; set; }

        public string Ispec { get; set; }

        /// <summary>
        /// CLeng, Cwidth and Cthk sit beside Fleng, Fwidth and Fthk as two separate sets of length,
        /// width and thickness. All six are nullable here, even though the create input requires
        /// each one.
        /// </summary>
        public float? CLeng { get; set; }

        public float? Cwidth { get; set; }

        public float? Cthk { get; set; }

        public float? AssemblyArea { get; set; }

        public float? Fleng { get; set; }

        public float? Fwidth { get; set; }

        public float? Fthk { get; set; }

        public string Barcode { get; set; }

        public string CncBarcode1 { get; set; }

        public string CncBarcode2 { get; set; }

        public string UPI { get; set; }

        public string Routing { get; set; }

        public int SetNo { get; set; }

        public int DetailNumber { get; set; }

        /// <summary>
        /// Cnt is float? while ProductCnt, SetNo and EdgeCnt are int, so this count can hold a
        /// fractional value.
        /// </summary>
        public float? Cnt { get; set; }

        public int EdgeCnt { get; set; }

        public string Prfid1 { get; set; }

        public string Prfid2 { get; set; }

        public string Prfid3 { get; set; }

        public string Prfid4 { get; set; }

        public string Prfname1 { get; set; }

        public string Prfname2 { get; set; }

        public string Prfname3 { get; set; }

        public string Prfname4 { get; set; }

        /// <summary>
        /// Members from EdgeLength on mirror the unvalidated tail of the create DTO. When not set,
        /// value types default to 0 or false, nullable types to null, and strings to null.
        /// </summary>
        public float EdgeLength { get; set; }
        public Guid? OrderItemDetailId { get; set; }
        public Guid? ProductionSolutionDetailId { get; set; }
        public int DetailType { get; set; }
        public int? SysType { get; set; }
        public string Cpid { get; set; }
        public string ArticleID { get; set; }
        public string Info1 { get; set; }
        public string Info2 { get; set; }
        public string Info3 { get; set; }
        public string Info4 { get; set; }
        public string Info5 { get; set; }
        public string Info6 { get; set; }
        public string Info7 { get; set; }
        public string Info8 { get; set; }
        public string Info9 { get; set; }
        public string Info10 { get; set; }
        public string Info11 { get; set; }
        public string Info12 { get; set; }
        public string Info13 { get; set; }
        public string Info14 { get; set; }
        public string Info15 { get; set; }
        public int NCFlag { get; set; }
        public int CutFlag { get; set; }
        public string IdText { get; set; }
        public string Text1 { get; set; }
        public string Text2 { get; set; }
        public string MatOrderId { get; set; }
        public string MatBestellung { get; set; }
        public string MatProducer { get; set; }
        public string MatComment { get; set; }
        public string Posstr { get; set; }
        public string FCode { get; set; }
        public string FName { get; set; }
        public int DrillCnt { get; set; }
        public string SlotInfo { get; set; }
        public string EdgeInfo { get; set; }
        public string RowId { get; set; }
        public bool IsUploadPictures { get; set; }
        public string WSCode { get; set; }
        public DateTime? SolutionDate { get; set; }

        /// <summary>
        /// These are virtual, like the matching members of ProductionSolutionDetailPartCreateDto,
        /// so a derived class can override them.
        /// </summary>
        public virtual int PartSequenceNo { get; set; }
        public virtual string Ncno { get; set; }
        public virtual string TopUPI { get; set; }
        public virtual string BackUPI { get; set; }
        public virtual string ParentOrderId { get; set; }
    }
}
