/*
 * Holds two internal string constants, each a dotted four-part version.
 */
using System;

internal class FentavanEventHubsDomainShared_ProcessedByFody
{
    internal const String FodyVersion = "6.5.3.0";
    internal const String ConfigureAwait = "3.3.1.0";
}
