/*
 * Declares one edge profile row for an order: identifier, name, position number, sizes, angles,
 * prices, colours and several code strings, plus an optional link to its order item detail.
 */
using System;
using Volo.Abp.Domain.Entities;

namespace Fentavan.SplitOrder.Edges
{
    public interface IEdge
    {

        string OrderId { get; set; }

        string Prfid { get; set; }

        string Prfname { get; set; }

        int Prfno { get; set; }

        string ProfilPrfcol { get; set; }

        string ProfilComment { get; set; }

        /// <summary>
        /// Sizes, prices and angles are non-nullable floats, yet SCPLUSSTAER is a string while
        /// IProductionDetailPartExtend holds Scplusstaer values as float, so copying between them
        /// needs a parse.
        /// </summary>
        float Prflen { get; set; }

        float Prfhgt { get; set; }

        float Prfthk { get; set; }

        float Height { get; set; }

        float Contlen { get; set; }

        float Prfhgtfin { get; set; }

        float Prfthkfin { get; set; }

        string Prfws { get; set; }

        float EdgePrice { get; set; }

        float MatPrice { get; set; }

        string Prfcol1 { get; set; }

        string Prfcol2 { get; set; }

        string ProfilOrderid { get; set; }

        string PTYPE { get; set; }

        float StartAngle { get; set; }

        float EndAngle { get; set; }

        string PRFBESTELLUNG { get; set; }

        string ProfilVpartMat { get; set; }

        string SCPLUSSTAER { get; set; }

        string PRFPRODUCER { get; set; }

        string PRFB { get; set; }

        string PRFP { get; set; }

        string KMSPRFCOLOR { get; set; }

        string IXMappingName { get; set; }

        Guid? OrderItemDetailId { get; set; }

    }
}
