/// <summary>
/// Stores four float edge values, left, top, right and bottom, each with a getter and setter;
/// nothing checks their order or sign, and all start at zero.
/// </summary>
class MarginSet
{

    private float left;

    private float top;

    private float right;

    private float bottom;

    public float GetLeft()
    {
        return left;
    }

    public void SetLeft(float value)
    {
        left = value;
    }

    public float GetTop()
    {
        return top;
    }

    public void SetTop(float value)
    {
        top = value;
    }

    public float GetRight()
    {
        return right;
    }

    public void SetRight(float value)
    {
        right = value;
    }

    public float GetBottom()
    {
        return bottom;
    }

    public void SetBottom(float value)
    {
        bottom = value;
    }
}
