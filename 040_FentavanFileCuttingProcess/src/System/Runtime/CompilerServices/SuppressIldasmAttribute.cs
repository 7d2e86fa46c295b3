/*
 * Declares an attribute allowed only on methods and constructors and hidden from editor browsing;
 * building one calls ModuleInitializer.Initialize, so that class's static constructor has run
 * first.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace System.Runtime.CompilerServices
{
	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
	[CompilerGenerated]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class SuppressIldasmAttribute : Attribute
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SuppressIldasmAttribute()
		{
			FileCuttingProcess.Internal.ModuleInitializer.Initialize();
		}
	}
}
