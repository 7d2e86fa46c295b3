/*
 * Rectangle description passed to native code; can_rotate is an integer flag.
 */
using System;

namespace Fentavan.DataCutritePartner.OptimizerWrapper
{
    public struct _LayoutRect
    {
        public Int64 size_x;
        public Int64 size_y;
        public Int32 can_rotate;
        public UInt32 amount;
    }
}
