/*
 * Returns a standard order edge to callers. ABP's AuditedEntityDto<Guid> base adds the Guid Id
 * plus creation and modification times and user ids. The fields below mirror the create DTO
 * without its validation attributes and without AssemblyId.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.StandardOrderEdges
{
    public class StandardOrderEdgeDto : AuditedEntityDto<Guid>
    {
        public float Contlen { get; set; }

        public float EdgePrice { get; set; }

        public float EndAngle { get; set; }

        public float Height { get; set; }

        public float MatPrice { get; set; }

        public string OrderId { get; set; }

        public string PRFBESTELLUNG { get; set; }

        public string Prfcol1 { get; set; }

        public string Prfcol2 { get; set; }

        public float Prfhgt { get; set; }

        public float Prfhgtfin { get; set; }

        public string Prfid { get; set; }

        public float Prflen { get; set; }

        public string Prfname { get; set; }

        public int Prfno { get; set; }

        public string PRFPRODUCER { get; set; }

        public float Prfthk { get; set; }

        public float Prfthkfin { get; set; }

        public string Prfws { get; set; }

        public string ProfilComment { get; set; }

        public string ProfilOrderid { get; set; }

        public string ProfilPrfcol { get; set; }

        public string ProfilVpartMat { get; set; }

        public string PTYPE { get; set; }

        public string SCPLUSSTAER { get; set; }

        public float StartAngle { get; set; }

        public string Renderp { get; set; }

        public string PRFB { get; set; }

        public string PRFP { get; set; }

        public string KMSPRFCOLOR { get; set; }

        /// <summary>
        /// Nullable, so an edge can come back without a linked item detail.
        /// StandardOrderEdgeWithNavigationPropertiesDto pairs an edge with that detail's DTO.
        /// </summary>
        public Guid? StandardOrderItemDetailId { get; set; }
    }
}
