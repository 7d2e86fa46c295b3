/*
 * Describes one edge record as it is returned to callers. It has the same fields as the create and
 * update inputs but no validation attributes. AuditedEntityDto<Guid> adds a Guid Id and the
 * creation and last-modification times and user ids, which neither input class carries.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.EngineerOrderEdges
{
    public class EngineerOrderEdgeDto : AuditedEntityDto<Guid>
    {
        public float Contlen { get; set; }

        public float EdgePrice { get; set; }

        public float EndAngle { get; set; }

        public float Height { get; set; }

        public string KMSPRFCOLOR { get; set; }

        public float MatPrice { get; set; }

        public string OrderId { get; set; }

        public string PRFB { get; set; }

        public string PRFBESTELLUNG { get; set; }

        public string Prfcol1 { get; set; }

        public string Prfcol2 { get; set; }

        public float Prfhgt { get; set; }

        public float Prfhgtfin { get; set; }

        public string Prfid { get; set; }

        public float Prflen { get; set; }

        public string Prfname { get; set; }

        public int Prfno { get; set; }

        public string PRFP { get; set; }

        public string PRFPRODUCER { get; set; }

        public float Prfthk { get; set; }

        public float Prfthkfin { get; set; }

        public string Prfws { get; set; }

        public string ProfilComment { get; set; }

        public string ProfilOrderid { get; set; }

        public string ProfilPrfcol { get; set; }

        public string ProfilVpartMat { get; set; }

        public string PTYPE { get; set; }

        public string Renderp { get; set; }

        public string SCPLUSSTAER { get; set; }

        public float StartAngle { get; set; }
        /// <summary>
        /// This is null when the edge has no linked item detail.
        /// EngineerOrderEdgeWithNavigationPropertiesDto holds an EngineerOrderItemDetailDto next to
        /// this record.
        /// </summary>
        public Guid? EngineerOrderItemDetailId { get; set; }
    }
}
