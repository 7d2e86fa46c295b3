namespace pelvoVan.Application.Enums
{
    /// <summary>
    /// The metric prefix of a unit (kilo in kilometre).
    /// </summary>
    public enum UnitPrefix
    {
        None,
        Pico,
        Micro,
        Milli,
        Centi,
        Deci,
        Kilo,
        Mega
    }
}
