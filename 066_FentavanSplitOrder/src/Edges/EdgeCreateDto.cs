/*
 * Carries the values for creating one edge record and implements IEdge. StringLength attributes
 * fail validation when a text is too long (OrderId over 30, Prfws, PRFB or PRFP over 2,
 * IXMappingName over 150), but no field is Required and a null string passes. The float and int
 * fields are non-nullable, so an omitted value arrives as 0. AssemblyId, unlike OrderId, carries
 * no length cap.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace Fentavan.SplitOrder.Edges
{
    public class EdgeCreateDto : IEdge
    {
		public string AssemblyId { get; set; }
		[StringLength(30)]
		public string OrderId { get; set; }
		[StringLength(100)]
		public string Prfid { get; set; }
		[StringLength(100)]
		public string Prfname { get; set; }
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
		/// The only nullable non-text field, so an edge can be created without an order-item detail
		/// link.
		/// </summary>
		public Guid? OrderItemDetailId { get; set; }
		[StringLength(2)]
		public string PRFB { get; set; }
		[StringLength(2)]
		public string PRFP { get; set; }
		[StringLength(80)]
		public string CPLUSSTAER { get; set; }
		[StringLength(80)]
		public string KMSPRFCOLOR { get; set; }
		[StringLength(150)]
		public string IXMappingName { get; set; }
    }
}
