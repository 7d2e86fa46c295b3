/*
 * Keeps message listeners keyed by the string each one reports through GetKey, and delivers an int
 * code plus an object payload either to one listener by key or to all of them; Notify with an
 * empty key falls through to NotifyAll.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Fentavan.DataCutting
{
	[ComVisible(false)]
	public sealed class FentavanGClass69
	{
		private readonly Hashtable listeners = new Hashtable();

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Clear()
		{
			listeners.Clear();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void AddListener(object object_0)
		{
			// Objects not implementing FentavanGInterface0 are silently ignored.
			if (object_0 is FentavanGInterface0 listener)
			{
				// The first listener registered under a key stays, and later ones with the same
				// key are dropped without error.
				string key = listener.GetKey();
				if (!listeners.ContainsKey(key))
				{
					listeners.Add(key, object_0);
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void RemoveListener(string string_0)
		{
			listeners.Remove(string_0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void NotifyAll(int int_0, object object_0)
		{
			// Handlers must not add or remove listeners during this loop, since changing a
			// Hashtable invalidates its enumerator.
			IEnumerator enumerator = listeners.Values.GetEnumerator();
			while (enumerator.MoveNext())
			{
				object current = enumerator.Current;
				((FentavanGInterface0)current).HandleMessage(int_0, object_0);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Notify(string string_0, int int_0, object object_0)
		{
			if (string_0 == string.Empty)
			{
				NotifyAll(int_0, object_0);
				return;
			}

			// An unknown key gives null from the Hashtable indexer, so the message is simply
			// dropped.
			FentavanGInterface0 listener = (FentavanGInterface0)listeners[string_0];
			if (listener != null)
			{
				listener.HandleMessage(int_0, object_0);
			}
		}
	}
}
