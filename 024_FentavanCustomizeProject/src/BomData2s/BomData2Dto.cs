/*
 * Output shape for one BomData2 record: nullable CONTLEN and PRFNO, a CreatedTime, string OrderId
 * and PartId, many PRF-prefixed strings and an optional BomOrderId, on top of the inherited Guid
 * Id and audit fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.CustomizeProject.BomData2s
{
    public class BomData2Dto : AuditedEntityDto<Guid>
    {
        public float? CONTLEN { get; set; }

        /// <summary>
        /// Its own non-nullable field, distinct from the inherited CreationTime audit value.
        /// </summary>
        public DateTime CreatedTime { get; set; }

        public string OrderId { get; set; }

        public string PRFB { get; set; }

        public string PrfCode { get; set; }

        public string PRFCOL1 { get; set; }

        public string PRFCOL2 { get; set; }

        public string PRFHGT { get; set; }

        public string PRFHGTFIN { get; set; }

        public string PRFID { get; set; }

        public string PRFLEN { get; set; }

        public string PRFNAME { get; set; }

        public int? PRFNO { get; set; }

        public string PRFP { get; set; }

        public string PRFTHK { get; set; }

        public string PTYPE { get; set; }

        public string PartId { get; set; }

        /// <summary>
        /// Nullable, so a record can carry no BomOrderId; OrderId is a separate string.
        /// </summary>
        public Guid? BomOrderId { get; set; }

    }
}
