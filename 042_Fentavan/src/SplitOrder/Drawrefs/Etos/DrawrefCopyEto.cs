/*
 * Holds one drawing reference row keyed by OrderId and an optional OrderItemDetailId; the plain
 * int PartId reads 0 when unset.
 */
using System;

namespace Fentavan.SplitOrder.Drawrefs.Etos
{
    public class DrawrefCopyEto : IDrawref
    {
        public string OrderId { get; set; }
        public string DrawName { get; set; }
        public string DrawTyp { get; set; }
        public string PartTyp { get; set; }
        public int PartId { get; set; }
        public Guid? OrderItemDetailId { get; set; }
    }
}
