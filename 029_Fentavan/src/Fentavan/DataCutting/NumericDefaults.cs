/*
 * Holds two static numeric defaults, 100 and 1000, stored as ulong and handed out as int by
 * GetSmallValue and GetLargeValue; the static constructor sets them together with an empty
 * defaultText.
 */
namespace Fentavan.DataCutting;

using HjnCGQkWR24XCgj44mL;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[ComVisible(false)]
public sealed class NumericDefaults
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public NumericDefaults()
    {
        dDKlkqkkW2cbO4HUMGI.Map3q9O1qJrWQ();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static int GetLargeValue()
    {
        // The cast to int is exact because both stored values fit well inside int's range.
        return (int)largeValue;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static int GetSmallValue()
    {
        return (int)smallValue;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    static NumericDefaults()
    {
        dDKlkqkkW2cbO4HUMGI.Map3q9O1qJrWQ();
        defaultText = string.Empty;
        smallValue = 100UL;
        largeValue = 1000UL;
    }

    private static string defaultText;

    private static ulong smallValue;

    private static ulong largeValue;
}
