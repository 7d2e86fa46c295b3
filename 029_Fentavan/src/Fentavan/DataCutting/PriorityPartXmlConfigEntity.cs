using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Fentavan.DataCutting.Items;

namespace Fentavan.DataCutting
{
	/// <summary>
	/// Entry whose configuration items are created as FentavanPriorityPartXmlConfig.
	/// </summary>
	[ComVisible(false)]
	public sealed class PriorityPartXmlConfigEntity : FentavanXmlConfigEntity
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override FentavanPartXmlConfig CreateBoard()
		{
			return new FentavanPriorityPartXmlConfig();
		}
	}
}
