using System.Runtime.InteropServices;

namespace Fentavan.DataCutting.Fentavan.DataCutting_Projects.GClass64;

[ComVisible(false)]
public sealed class IntKeyIndex : SortedIndex<int>
{
}
