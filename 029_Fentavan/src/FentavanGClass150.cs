/*
 * A labelled part layer that takes its name from a numbered string lookup and resets its index
 * count to zero before every base draw.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Fentavan.DataCutting.Internal;

[ComVisible(false)]
public sealed class FentavanGClass150 : LabelledPartLayer
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override string GetLayerName()
	{
		return HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(6038);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void DrawParts(IntPtr intptr_0)
	{
		SetIndexCount(0);
		base.DrawParts(intptr_0);
	}
}
