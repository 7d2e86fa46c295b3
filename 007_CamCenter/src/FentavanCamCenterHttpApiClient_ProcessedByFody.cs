/*
 * Holds two internal string constants recording the Fody and ConfigureAwait version numbers.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

internal class FentavanCamCenterHttpApiClient_ProcessedByFody
{
    internal const string FodyVersion = "6.5.3.0";
    internal const string ConfigureAwait = "3.3.1.0";
}
