/*
 * An empty sealed class, hidden from COM, with no members or state.
 */
using System.Runtime.InteropServices;

namespace Fentavan.DataCutting;

[ComVisible(false)]
public sealed class FentavanGClass73
{
}
