using System.Runtime.InteropServices;

namespace Fentavan.DataCutting.Fentavan.DataCutting_Projects.GClass65;

[ComVisible(false)]
public sealed class FentavanGClass73
{
}
