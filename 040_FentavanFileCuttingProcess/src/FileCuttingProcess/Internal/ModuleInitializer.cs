/*
 * Gives other code a static Initialize method to call, and NoInlining on each member keeps every
 * such call from being inlined.
 */
using System.Runtime.CompilerServices;

namespace FileCuttingProcess.Internal
{
	internal class ModuleInitializer
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void Initialize()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ModuleInitializer()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static ModuleInitializer()
		{
		}

		private static bool initialized;
	}
}
