using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Fentavan.DataCutting.Hardware.Base
{
	/// <summary>
	/// Walks every segment once from the first, linking each to a chosen target; a -1 result ends
	/// the run.
	/// </summary>
	[ComVisible(false)]
	public sealed class FentavanGClass18 : BinPackingHeuristic
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void vmethod_0()
		{
			bool_0 = false;
			int current = gclass84_0.method_58();
			while (current != -1)
			{
				bool flag;
				int target = gclass84_0.method_52(gclass84_0.method_77().method_33(current), out flag);
				if (target == -1)
				{
					// With no target found, falls back to a target derived from the segment and
					// never marks it curved.
					gclass84_0.method_17(current, gclass84_0.method_30(gclass84_0.method_77().method_33(current)), false);
				}
				else
				{
					gclass84_0.method_17(current, target, flag);
				}
				gclass84_0.method_63(ref target, ref current);
			}
		}
	}
}
