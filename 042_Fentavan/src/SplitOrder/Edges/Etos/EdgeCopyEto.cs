/*
 * A property bag for one edge record of an order, mixing string identifiers and text with float
 * measures, prices and start and end angles. Every float and the int Prfno are non-nullable, so an
 * unset value arrives as 0 instead of null. Only the strings and OrderItemDetailId can be null.
 */
using System;

namespace Fentavan.SplitOrder.Edges.Etos
{
    public class EdgeCopyEto : IEdge
    {
        public string OrderId { get; set; }
        public string Prfid { get; set; }
        public string Prfname { get; set; }
        public int Prfno { get; set; }        
        public string ProfilPrfcol { get; set; }
        public string ProfilComment { get; set; }
        public float Prflen { get; set; }        
        public float Prfhgt { get; set; }        
        public float Prfthk { get; set; }        
        public float Height { get; set; }        
        public float Contlen { get; set; }        
        public float Prfhgtfin { get; set; }        
        public float Prfthkfin { get; set; }
        public string Prfws { get; set; }
        /// <summary>
        /// EdgePrice and MatPrice are float, so they carry binary floating-point rounding and read
        /// 0 when not supplied.
        /// </summary>
        public float EdgePrice { get; set; }        
        public float MatPrice { get; set; }
        public string Prfcol1 { get; set; }
        public string Prfcol2 { get; set; }
        public string ProfilOrderid { get; set; }
        public string PTYPE { get; set; }
        public float StartAngle { get; set; }
        public float EndAngle { get; set; }
        public string PRFBESTELLUNG { get; set; }
        public string ProfilVpartMat { get; set; }
        public string SCPLUSSTAER { get; set; }
        public string PRFPRODUCER { get; set; }
        public string PRFB { get; set; }
        public string PRFP { get; set; }

        /// <summary>
        /// The only nullable non-string member; null is a valid value here.
        /// </summary>
        public Guid? OrderItemDetailId { get; set; }
        public string KMSPRFCOLOR { get; set; }
        public string IXMappingName { get; set; }
    }
}
