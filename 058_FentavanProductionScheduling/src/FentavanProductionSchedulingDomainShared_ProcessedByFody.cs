#pragma warning disable 1591


/// <summary>
/// Marker holding the Fody and ConfigureAwait weaver versions as plain strings.
/// </summary>
internal class FentavanProductionSchedulingDomainShared_ProcessedByFody
{
    internal const string FodyVersion = "6.5.3.0";

    internal const string ConfigureAwait = "3.3.1.0";
}
