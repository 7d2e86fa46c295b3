/*
 * Returns one edge record, with Id and audit fields from AuditedEntityDto<Guid>. Like
 * EdgeUpdateDto, it implements IEdge, so code typed to that interface can take either one.
 */
using System;
using Volo.Abp.Application.Dtos;
using Fentavan.SplitOrder.Drawrefs;
using Fentavan.SplitOrder.OrderItemDetails;
using Fentavan.SplitOrder.OrderItems;

namespace Fentavan.SplitOrder.Edges
{
    public class EdgeDto : AuditedEntityDto<Guid>,IEdge
    {

        public string OrderId { get; set; }

        public string Prfid { get; set; }

        public string Prfname { get; set; }

        public int Prfno { get; set; }

        public string ProfilPrfcol { get; set; }

        public string ProfilComment { get; set; }

        /// <summary>
        /// Prflen through Prfthkfin and the two prices are non-nullable floats, so an unset value
        /// reads as 0, not null.
        /// </summary>
        public float Prflen { get; set; }

        public float Prfhgt { get; set; }

        public float Prfthk { get; set; }

        public float Height { get; set; }

        public float Contlen { get; set; }

        public float Prfhgtfin { get; set; }

        public float Prfthkfin { get; set; }

        public string Prfws { get; set; }

        public float EdgePrice { get; set; }

        public float MatPrice { get; set; }

        public string Prfcol1 { get; set; }

        public string Prfcol2 { get; set; }

        public string ProfilOrderid { get; set; }

        public string PTYPE { get; set; }

        /// <summary>
        /// StartAngle and EndAngle are plain floats, and this type puts no range on them.
        /// </summary>
        public float StartAngle { get; set; }

        public float EndAngle { get; set; }

        public string PRFBESTELLUNG { get; set; }

        public string ProfilVpartMat { get; set; }

        public string SCPLUSSTAER { get; set; }

        public string PRFPRODUCER { get; set; }

        public string Renderp { get; set; }
        
        /// <summary>
        /// Nullable link to an order item detail. The with-navigation-properties DTO carries that
        /// detail's DTO alongside this one.
        /// </summary>
        public Guid? OrderItemDetailId { get; set; }
        
        public string PRFB { get; set; }
        
        public string PRFP { get; set; }
        
        public string KMSPRFCOLOR { get; set; }
        
        public string IXMappingName { get; set; }
        
    }
}
