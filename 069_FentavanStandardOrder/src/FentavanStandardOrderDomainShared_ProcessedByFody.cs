/// <summary>
/// Internal class holding two internal string constants, FodyVersion and ConfigureAwait, each a
/// dotted version number.
/// </summary>
internal class FentavanStandardOrderDomainShared_ProcessedByFody
{
    internal const string FodyVersion = "6.5.3.0";
    internal const string ConfigureAwait = "3.3.1.0";

}
