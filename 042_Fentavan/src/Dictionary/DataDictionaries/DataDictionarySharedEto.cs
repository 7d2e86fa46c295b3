namespace Fentavan.Dictionary.DataDictionaries;

/// <summary>
///     数据字典
/// </summary>
public class DataDictionarySharedEto
{
    /// <summary>
    ///     标签
    /// </summary>
    public string Label { get; set; }

    /// <summary>
    ///     值
    /// </summary>
    public string Value { get; set; }

    /// <summary>
    ///     排序
    /// </summary>
    public int Sort { get; set; }
}
