/*
 * Output shape of one part extension record. It carries the same fields as its create and update
 * inputs, plus Id and the creation and modification audit fields from AuditedEntityDto<Guid>. It
 * has no validation attributes. Strings and Guid links may be null, while each float always holds
 * a number.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.StandardProductionBatchDetailPartExtends
{
    /// <summary>
    /// The edge profiles of a part in a production batch, as those of a solution part with the batch's
    /// plan number.
    /// </summary>
    public class StandardProductionBatchDetailPartExtendDto : AuditedEntityDto<Guid>
    {
        /// <summary>
        /// OrderId and PlanNo are the two strings the inputs require, so records created through
        /// those inputs hold non-blank values here.
        /// </summary>
        public string OrderId { get; set; }
        /// <summary>
        /// Null when no order item detail was linked, since the inputs allow it to be left out.
        /// </summary>
        public Guid? OrderItemDetailId { get; set; }
        /// <summary>
        /// Prfid and Prfname cover slots 5 to 12 only. PrfThk, ProfilComment, ProfilOrderid and
        /// Scplusstaer cover 1 to 12, and Prfproducer covers 1 to 4.
        /// </summary>
        public string Prfid10 { get; set; }
        public string Prfid11 { get; set; }
        public string Prfid12 { get; set; }
        public string Prfid5 { get; set; }
        public string Prfid6 { get; set; }
        public string Prfid7 { get; set; }
        public string Prfid8 { get; set; }
        public string Prfid9 { get; set; }
        public string Prfname10 { get; set; }
        public string Prfname11 { get; set; }
        public string Prfname12 { get; set; }
        public string Prfname5 { get; set; }
        public string Prfname6 { get; set; }
        public string Prfname7 { get; set; }
        public string Prfname8 { get; set; }
        public string Prfname9 { get; set; }
        public string Prfproducer1 { get; set; }
        public string Prfproducer2 { get; set; }
        public string Prfproducer3 { get; set; }
        public string Prfproducer4 { get; set; }
        /// <summary>
        /// A 0 here can mean either a sent 0 or a field omitted on create or update, since both
        /// bind to the same value.
        /// </summary>
        public float PrfThk1 { get; set; }
        public float PrfThk10 { get; set; }
        public float PrfThk11 { get; set; }
        public float PrfThk12 { get; set; }
        public float PrfThk2 { get; set; }
        public float PrfThk3 { get; set; }
        public float PrfThk4 { get; set; }
        public float PrfThk5 { get; set; }
        public float PrfThk6 { get; set; }
        public float PrfThk7 { get; set; }
        public float PrfThk8 { get; set; }
        public float PrfThk9 { get; set; }
        public string ProductInfo1 { get; set; }
        public string ProductInfo10 { get; set; }
        public string ProductInfo2 { get; set; }
        public string ProductInfo3 { get; set; }
        public string ProductInfo4 { get; set; }
        public string ProductInfo5 { get; set; }
        public string ProductInfo6 { get; set; }
        public string ProductInfo7 { get; set; }
        public string ProductInfo8 { get; set; }
        public string ProductInfo9 { get; set; }
        public string ProfilComment1 { get; set; }
        public string ProfilComment10 { get; set; }
        public string ProfilComment11 { get; set; }
        public string ProfilComment12 { get; set; }
        public string ProfilComment2 { get; set; }
        public string ProfilComment3 { get; set; }
        public string ProfilComment4 { get; set; }
        public string ProfilComment5 { get; set; }
        public string ProfilComment6 { get; set; }
        public string ProfilComment7 { get; set; }
        public string ProfilComment8 { get; set; }
        public string ProfilComment9 { get; set; }
        /// <summary>
        /// ProfilOrderid slots are separate from OrderId, and the inputs do not check them against
        /// it.
        /// </summary>
        public string ProfilOrderid1 { get; set; }
        public string ProfilOrderid10 { get; set; }
        public string ProfilOrderid11 { get; set; }
        public string ProfilOrderid12 { get; set; }
        public string ProfilOrderid2 { get; set; }
        public string ProfilOrderid3 { get; set; }
        public string ProfilOrderid4 { get; set; }
        public string ProfilOrderid5 { get; set; }
        public string ProfilOrderid6 { get; set; }
        public string ProfilOrderid7 { get; set; }
        public string ProfilOrderid8 { get; set; }
        public string ProfilOrderid9 { get; set; }
        /// <summary>
        /// Scplusstaer values have the same float precision as PrfThk, about seven significant
        /// digits.
        /// </summary>
        public float Scplusstaer1 { get; set; }
        public float Scplusstaer10 { get; set; }
        public float Scplusstaer11 { get; set; }
        public float Scplusstaer12 { get; set; }
        public float Scplusstaer2 { get; set; }
        public float Scplusstaer3 { get; set; }
        public float Scplusstaer4 { get; set; }
        public float Scplusstaer5 { get; set; }
        public float Scplusstaer6 { get; set; }
        public float Scplusstaer7 { get; set; }
        public float Scplusstaer8 { get; set; }
        public float Scplusstaer9 { get; set; }
        public string PlanNo { get; set; }
        /// <summary>
        /// Nullable because the inputs accept a missing part link, so readers of this value should
        /// handle null.
        /// </summary>
        public Guid? StandardProductionBatchDetailPartId { get; set; }
    }
}
