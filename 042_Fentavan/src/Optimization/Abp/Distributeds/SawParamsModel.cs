/*
 * Holds a saw parameter set's code and name as overridable properties.
 */
namespace Fentavan.Optimization.Abp.Distributeds;

/// <summary>
///     锯切参数
/// </summary>
public class SawParamsModel
{
    public virtual string PartSawParamCode { get; set; }
    public virtual string PartSawParamName { get; set; }
}
