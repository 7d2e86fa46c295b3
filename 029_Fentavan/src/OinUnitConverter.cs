using System.Runtime.InteropServices;

/// <summary>
/// 单位换算（比例 5/4）
/// </summary>
[ComVisible(false)]
public sealed class OinUnitConverter : FentavanUnitType
{
    /// <summary>
    /// 数值乘以 5/4
    /// </summary>
    public override double ConvertValue(double value)
    {
        // Multiplies before dividing, so 8 becomes 10; ConvertValueBack maps 10 back to 8.
        return value * 5d / 4d;
    }

    /// <summary>
    /// 数值乘以 4/5
    /// </summary>
    public override double ConvertValueBack(double value)
    {
        // Inverse of ConvertValue: 10 becomes 8, up to double rounding.
        return value * 4d / 5d;
    }
}
