/*
 * Native layout node: a count and a pointer to its element array.
 */
using System;

namespace Fentavan.DataCutritePartner.OptimizerWrapper
{
    public struct _Layout
    {
	    public Int32 along;
	    /// <summary>
	    /// UIntPtr has the same size as a native pointer, so this field matches a platform-sized
	    /// native count.
	    /// </summary>
	    public UIntPtr num_elements;
	    public unsafe _LayoutElement* elements;
    }
}
