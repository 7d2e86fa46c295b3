/*
 * Gives each element a name-based key and a shared handler table. Notify looks up one fixed entry
 * in that table and forwards the message to it. HandleMessage passes an incoming message to the
 * OnNotify hook, which subclasses may override and which does nothing by default. The table stays
 * null until SetHandlers is called.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Fentavan.DataCutting;

[System.Runtime.InteropServices.ComVisible(false)]
public abstract class ElementBase : FentavanGInterface0
{
	private Hashtable handlers;

	protected abstract string GetName();

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected virtual void OnNotify(int int_0, object object_0)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public string GetKey()
	{
		return GetName();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void HandleMessage(int int_0, object object_0)
	{
		OnNotify(int_0, object_0);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool Notify(string string_0, int int_0, object object_0)
	{
		// With no table set, nothing is forwarded and the caller gets false.
		if (GetHandlers() == null)
		{
			return false;
		}
		// A missing key, or an entry that is not a FentavanGClass69, yields null here and makes
		// Notify report false.
		FentavanGClass69 handler = GetHandlers()[HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(5862)] as FentavanGClass69;
		if (handler == null)
		{
			return false;
		}
		handler.Notify(string_0, int_0, object_0);
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public Hashtable GetHandlers()
	{
		return handlers;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetHandlers(Hashtable hashtable_1)
	{
		handlers = hashtable_1;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected ElementBase()
	{
		HjnCGQkWR24XCgj44mL.dDKlkqkkW2cbO4HUMGI.Map3q9O1qJrWQ();
	}
}
