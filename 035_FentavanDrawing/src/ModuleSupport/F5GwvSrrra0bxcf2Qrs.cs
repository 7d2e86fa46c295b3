/*
 * RuntimeHelper's static Initialize and both constructors have empty bodies. The attribute's
 * constructor only calls Initialize, so constructing it does nothing else.
 */
using System;
using System.Runtime.CompilerServices;

namespace ModuleSupport
{
	internal class RuntimeHelper
	{
		private static bool initialized = false;
		/// <summary>
		/// NoInlining keeps each method a separate call instead of folding it into its caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void Initialize()
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public RuntimeHelper()
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static RuntimeHelper()
		{
		}
	}
}
namespace System.Runtime.CompilerServices
{
	public sealed class SuppressIldasmAttribute : Attribute
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SuppressIldasmAttribute()
		{
			ModuleSupport.RuntimeHelper.Initialize();
		}
	}
}
