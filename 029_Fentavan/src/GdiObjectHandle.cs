/*
 * Holds a handle and deletes it through GdiNative.DeleteObject when disposed or finalized; Dispose
 * also suppresses finalization.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

[ComVisible(false)]
public sealed class GdiObjectHandle : IDisposable
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	~GdiObjectHandle()
	{
		this.ReleaseHandle();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Dispose()
	{
		this.ReleaseHandle();
		GC.SuppressFinalize(this);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[SecuritySafeCritical]
	private void ReleaseHandle()
	{
		// The body runs at most once because the handle is zeroed right after deletion, so a
		// repeated Dispose or the finalizer deletes nothing twice.
		while (this.handle != IntPtr.Zero)
		{
			GdiNative.DeleteObject(this.handle);
			this.handle = IntPtr.Zero;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public IntPtr GetHandle()
	{
		return this.handle;
	}

	private IntPtr handle;
}
