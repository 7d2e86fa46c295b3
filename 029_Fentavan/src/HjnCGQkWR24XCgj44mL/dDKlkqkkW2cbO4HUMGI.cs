namespace HjnCGQkWR24XCgj44mL
{
    /// <summary>
    /// The obfuscator's runtime start-up call at the top of the nesting optimiser's constructors
    /// (it readies the hidden string table). Nothing is decoded here, so it has nothing to do.
    /// </summary>
    internal static class dDKlkqkkW2cbO4HUMGI
    {
        internal static void Map3q9O1qJrWQ()
        {
        }
    }
}
