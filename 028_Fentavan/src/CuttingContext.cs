/// <summary>
/// Holds a selection flag and a MarginSet of bounds behind plain getters and setters with no
/// checks; bounds starts null.
/// </summary>
class CuttingContext
{

    private bool selected;

    private MarginSet bounds;

    public bool GetSelected()
    {
        return selected;
    }

    public void SetSelected(bool value)
    {
        selected = value;
    }

    public MarginSet GetBounds()
    {
        return bounds;
    }

    public void SetBounds(MarginSet value)
    {
        bounds = value;
    }
}
