/*
 * Pairs a Part with an index and a quantity, as plain data.
 */
using System;

namespace Fentavan.iShare.Client.Forms.Optimization.FillOptimization.Services
{
    public class OverlapPart
    {
        public int Index { get; set; }
        public int Qty { get; set; }
        public Part Part { get; set; }
    }
}
