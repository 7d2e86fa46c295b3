using System.Runtime.InteropServices;

/// <summary>
/// Base of the drawn layers: an ElementBase whose name comes from GetLayerName, the name its layers
/// override.
/// </summary>
[ComVisible(false)]
public abstract class LayerBase : ElementBase
{
	protected abstract string GetLayerName();

	protected sealed override string GetName()
	{
		return GetLayerName();
	}
}
