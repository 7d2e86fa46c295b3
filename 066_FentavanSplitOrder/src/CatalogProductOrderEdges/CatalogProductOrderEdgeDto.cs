/*
 * Returns one order edge to callers with the same members as the create and update DTOs but no
 * validation attributes. AuditedEntityDto<Guid> adds the Id, the creation and last-modification
 * times, and the ids of the users who made those changes.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.CatalogProductOrderEdges
{
    public class CatalogProductOrderEdgeDto : AuditedEntityDto<Guid>
    {
        /// <summary>
        /// Float members keep single precision, so values such as 0.1 are held approximately.
        /// </summary>
        public float Contlen { get; set; }

        public float EdgePrice { get; set; }

        public float EndAngle { get; set; }

        public float Height { get; set; }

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
        /// Null when the edge has no order item detail id. The navigation-properties DTO pairs this
        /// record with that detail.
        /// </summary>
        public Guid? CatalogProductOrderItemDetailId { get; set; }
    }
}
