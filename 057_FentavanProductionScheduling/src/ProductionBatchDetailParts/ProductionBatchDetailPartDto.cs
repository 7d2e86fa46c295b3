/*
 * Returns one stored batch part. AuditedEntityDto adds the Id and the creation and last-change
 * audit fields. The remaining fields are the same set the create and update inputs carry, so all
 * three types can be handled alike through IProductionDetailPart. No attribute here validates
 * anything; values come back as they are held.
 */
using Fentavan.ProductionScheduling.ProductionSolutionDetailParts;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.ProductionBatchDetailParts
{
    /// <summary>
    /// One board part of a production batch: the solution part's fields (IProductionDetailPart),
    /// under the batch's plan number and batch detail.
    /// </summary>
    public class ProductionBatchDetailPartDto : AuditedEntityDto<Guid>, IProductionDetailPart
    {
        /// <summary>
        /// Nothing here marks a field required, so a reader should allow for null in any string,
        /// PlanNo and OrderId included.
        /// </summary>
        public string PlanNo { get; set; }
        public string OrderId { get; set; }

        public string ProductName { get; set; }

        public string ArtDescript1 { get; set; }

        public string Groupname { get; set; }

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
        /// CLeng through Fthk, AssemblyArea and Cnt stay float? here. A reader must handle null
        /// even though the inputs require these values.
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

        /// <summary>
        /// SetNo, DetailNumber and EdgeCnt are plain ints and read as 0 when unset.
        /// </summary>
        public int SetNo { get; set; }

        public int DetailNumber { get; set; }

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

        public float EdgeLength { get; set; }
        /// <summary>
        /// Both links are nullable. The WithNavigationProperties form pairs this part with the
        /// ProductionBatchDetailDto that ProductionBatchDetailId names.
        /// </summary>
        public Guid? OrderItemDetailId { get; set; }
        public Guid? ProductionBatchDetailId { get; set; }
        public int DetailType { get; set; }
        /// <summary>
        /// Nullable, so null is distinct from 0, whereas DetailType, NCFlag, CutFlag and DrillCnt
        /// read 0 when unset.
        /// </summary>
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
        /// <summary>
        /// A plain bool, so false also stands for a value never set.
        /// </summary>
        public bool IsUploadPictures { get; set; }
        public string WSCode { get; set; }
        /// <summary>
        /// Null when the part carries no solution date.
        /// </summary>
        public DateTime? SolutionDate { get; set; }

        /// <summary>
        /// Virtual, unlike the fields above, so a derived DTO can override these five members.
        /// </summary>
        public virtual int PartSequenceNo { get; set; }
        public virtual string Ncno { get; set; }
        public virtual string TopUPI { get; set; }
        public virtual string BackUPI { get; set; }
        public virtual string ParentOrderId { get; set; }

    }
}
