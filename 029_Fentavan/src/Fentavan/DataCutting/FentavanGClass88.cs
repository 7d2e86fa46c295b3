/*
 * Abstract base with two public integer fields, plus two internal static helpers that return the
 * constants true and false.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Fentavan.DataCutting;

[ComVisible(false)]
public abstract class FentavanGClass88
{
	public int int_0;

	public int int_1;

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static bool T97Myk3HHD0aqkhj7WC()
	{
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static bool H2OG1E3DDVUDNcuGgiD()
	{
		return false;
	}
}
