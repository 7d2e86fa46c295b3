/*
 * Replacement values for an edge record. It implements IEdge like EdgeDto and adds StringLength
 * limits, which let null through but reject longer text when the DTO is validated.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.SplitOrder.Drawrefs;
using Fentavan.SplitOrder.OrderItemDetails;
using Fentavan.SplitOrder.OrderItems;

namespace Fentavan.SplitOrder.Edges
{
    public class EdgeUpdateDto: IEdge
    {
        /// <summary>
        /// OrderId is optional here and capped at 30 characters. No field in this DTO has a
        /// Required attribute.
        /// </summary>
        [StringLength(30)]
        public string OrderId { get; set; }

        [StringLength(100)]
        public string Prfid { get; set; }

        [StringLength(100)]
        public string Prfname { get; set; }

        /// <summary>
        /// Prfno and the float measures have no attributes, so omitted values arrive as 0.
        /// </summary>
        public int Prfno { get; set; }

        [StringLength(32)]
        public string ProfilPrfcol { get; set; }

        [StringLength(80)]
        public string ProfilComment { get; set; }

        public float Prflen { get; set; }

        public float Prfhgt { get; set; }

        public float Prfthk { get; set; }

        public float Height { get; set; }

        public float Contlen { get; set; }

        public float Prfhgtfin { get; set; }

        public float Prfthkfin { get; set; }

        /// <summary>
        /// Two-character cap, the same as for PRFB and PRFP below.
        /// </summary>
        [StringLength(2)]
        public string Prfws { get; set; }

        public float EdgePrice { get; set; }

        public float MatPrice { get; set; }

        [StringLength(100)]
        public string Prfcol1 { get; set; }

        [StringLength(100)]
        public string Prfcol2 { get; set; }

        [StringLength(32)]
        public string ProfilOrderid { get; set; }

        [StringLength(10)]
        public string PTYPE { get; set; }

        /// <summary>
        /// There is no range check on the angles in this DTO, so any float is accepted.
        /// </summary>
        public float StartAngle { get; set; }

        public float EndAngle { get; set; }

        [StringLength(32)]
        public string PRFBESTELLUNG { get; set; }

        [StringLength(32)]
        public string ProfilVpartMat { get; set; }

        [StringLength(80)]
        public string SCPLUSSTAER { get; set; }

        [StringLength(80)]
        public string PRFPRODUCER { get; set; }

        [StringLength(32)]
        public string Renderp { get; set; }

        /// <summary>
        /// Nullable, so an update can be sent without an order item detail id.
        /// </summary>
        public Guid? OrderItemDetailId { get; set; }
        
        [StringLength(2)]
        public string PRFB { get; set; }
        
        [StringLength(2)]
        public string PRFP { get; set; }
        
        [StringLength(80)]
        public string KMSPRFCOLOR { get; set; }
        
        /// <summary>
        /// At 150 characters, this is the longest limit in the DTO.
        /// </summary>
        [StringLength(150)]
        public string IXMappingName { get; set; }
    }
}
