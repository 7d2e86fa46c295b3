using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Fentavan.DataCutting.Items;

namespace Fentavan.DataCutting
{
	/// <summary>
	/// Entry whose configuration items are created as FentavanPartXYXml, with typed indexed access.
	/// </summary>
	[DefaultMember("Item")]
	[ComVisible(false)]
	public sealed class PartXYXmlConfigEntity : FentavanXmlConfigEntity
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override FentavanPartXmlConfig CreateBoard()
		{
			return new FentavanPartXYXml();
		}

		/// <summary>
		/// Casts the stored item, so an item of another type throws InvalidCastException and a bad
		/// index throws as the list does.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FentavanPartXYXml GetPartXY(int int_0)
		{
			return (FentavanPartXYXml)_BoardsList[int_0];
		}
	}
}
