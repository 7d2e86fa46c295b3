/*
 * A sealed, stateless class whose constructor makes one static call, with two internal static
 * methods that return the constants true and false.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[ComVisible(false)]
public sealed class FentavanGClass141
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public FentavanGClass141()
    {
        // Runs once for every new instance; the constructor does nothing else.
        HjnCGQkWR24XCgj44mL.dDKlkqkkW2cbO4HUMGI.Map3q9O1qJrWQ();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool UPDBNPujBSBZ6XXeAgG()
    {
        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool Jg8KYHuuq3EWRvJc0rI()
    {
        return false;
    }
}
