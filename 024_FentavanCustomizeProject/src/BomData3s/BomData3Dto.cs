/*
 * Holds a BomData3 record's fields as plain properties with no validation attributes, matching the
 * create and update inputs field for field.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.CustomizeProject.BomData3s
{
    /// <summary>
    /// ABP's AuditedEntityDto supplies Id as a Guid, plus creation and last-modification times and
    /// user ids, none of which the create or update inputs carry.
    /// </summary>
    public class BomData3Dto : AuditedEntityDto<Guid>
    {
        public string ARTICLE_ID { get; set; }

        public float Cnt { get; set; }

        public string Color { get; set; }

        public string CONID { get; set; }

        public float CONTYPE { get; set; }

        public float COST_1 { get; set; }

        public string CostType { get; set; }

        public string Info1 { get; set; }

        public string Info10 { get; set; }

        public string Info2 { get; set; }

        public string Info3 { get; set; }

        public string Info4 { get; set; }

        public string Info5 { get; set; }

        public string Info6 { get; set; }

        public string Info7 { get; set; }

        public string Info8 { get; set; }

        public string Info9 { get; set; }

        public float LENGTH { get; set; }

        public string NAME { get; set; }

        public string OrderId { get; set; }

        public string PartId { get; set; }

        public string PriceIndex { get; set; }

        public string Spec { get; set; }

        public float THK { get; set; }

        public float WIDTH { get; set; }

        public string TempPartId { get; set; }

        /// <summary>
        /// Only the nullable order id is exposed here, with no nested order object as in the create
        /// input.
        /// </summary>
        public Guid? BomOrderId { get; set; }

    }
}
