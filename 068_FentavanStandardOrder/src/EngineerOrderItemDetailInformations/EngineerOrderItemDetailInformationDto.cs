/*
 * Returns a stored record's text fields together with the Id and the creation and modification
 * audit fields that ABP's AuditedEntityDto<Guid> adds. It has the same DrillDE, sixty ItemInfo
 * slots, OrderId and link as the create and update inputs. It carries no length attributes, so it
 * reports values as they are and enforces nothing.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.EngineerOrderItemDetailInformations
{
    /// <summary>
    /// The information texts of a part, limited as EngineerOrderItemDetailInformationConsts.
    /// </summary>
    public class EngineerOrderItemDetailInformationDto : AuditedEntityDto<Guid>
    {
        /// <summary>
        /// With no attributes here, a value longer than the input limits still comes through
        /// unchanged. The limits hold only for data that went through the inputs' validation.
        /// </summary>
        public string DrillDE { get; set; }
        public string ItemInfo1 { get; set; }
        /// <summary>
        /// ItemInfo10 follows ItemInfo1 because the slots are listed in text order; match slots by
        /// their number, not their position.
        /// </summary>
        public string ItemInfo10 { get; set; }
        public string ItemInfo11 { get; set; }
        public string ItemInfo12 { get; set; }
        public string ItemInfo13 { get; set; }
        public string ItemInfo14 { get; set; }
        public string ItemInfo15 { get; set; }
        public string ItemInfo16 { get; set; }
        public string ItemInfo17 { get; set; }
        public string ItemInfo18 { get; set; }
        public string ItemInfo19 { get; set; }
        public string ItemInfo2 { get; set; }
        public string ItemInfo20 { get; set; }
        public string ItemInfo21 { get; set; }
        public string ItemInfo22 { get; set; }
        public string ItemInfo23 { get; set; }
        public string ItemInfo24 { get; set; }
        public string ItemInfo25 { get; set; }
        public string ItemInfo26 { get; set; }
        public string ItemInfo27 { get; set; }
        public string ItemInfo28 { get; set; }
        public string ItemInfo29 { get; set; }
        public string ItemInfo3 { get; set; }
        public string ItemInfo30 { get; set; }
        public string ItemInfo31 { get; set; }
        public string ItemInfo32 { get; set; }
        public string ItemInfo33 { get; set; }
        public string ItemInfo34 { get; set; }
        public string ItemInfo35 { get; set; }
        public string ItemInfo36 { get; set; }
        public string ItemInfo37 { get; set; }
        public string ItemInfo38 { get; set; }
        public string ItemInfo39 { get; set; }
        public string ItemInfo4 { get; set; }
        public string ItemInfo40 { get; set; }
        public string ItemInfo41 { get; set; }
        public string ItemInfo42 { get; set; }
        public string ItemInfo43 { get; set; }
        public string ItemInfo44 { get; set; }
        public string ItemInfo45 { get; set; }
        public string ItemInfo46 { get; set; }
        public string ItemInfo47 { get; set; }
        public string ItemInfo48 { get; set; }
        public string ItemInfo49 { get; set; }
        public string ItemInfo5 { get; set; }
        public string ItemInfo50 { get; set; }
        public string ItemInfo51 { get; set; }
        public string ItemInfo52 { get; set; }
        public string ItemInfo53 { get; set; }
        public string ItemInfo54 { get; set; }
        public string ItemInfo55 { get; set; }
        public string ItemInfo56 { get; set; }
        public string ItemInfo57 { get; set; }
        public string ItemInfo58 { get; set; }
        public string ItemInfo59 { get; set; }
        public string ItemInfo6 { get; set; }
        public string ItemInfo60 { get; set; }
        public string ItemInfo7 { get; set; }
        public string ItemInfo8 { get; set; }
        public string ItemInfo9 { get; set; }
        /// <summary>
        /// OrderId is a plain string kept separately from the Guid link below, and this type does
        /// not tie the two together.
        /// </summary>
        public string OrderId { get; set; }
        /// <summary>
        /// A null value here means the record has no linked record.
        /// </summary>
        public Guid? EngineerOrderItemDetailId { get; set; }
    }
}
