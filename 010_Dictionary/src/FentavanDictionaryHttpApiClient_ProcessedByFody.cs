/// <summary>
/// Holds two internal string constants that record tool version numbers.
/// </summary>
internal class FentavanDictionaryHttpApiClient_ProcessedByFody
{
    internal const string FodyVersion = "6.5.3.0";
    internal const string ConfigureAwait = "3.3.1.0";
}
