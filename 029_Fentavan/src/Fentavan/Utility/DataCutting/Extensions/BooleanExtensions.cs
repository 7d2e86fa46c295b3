/*
 * Lets a bool print as "true" or "false", because bool.ToString gives "True" or "False".
 */
using System.Runtime.CompilerServices;

namespace Fentavan.Utility.DataCutting.Extensions
{
    public static class BooleanExtensions
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ToLower(this bool value)
        {
            return value.ToString().ToLower();
        }
    }
}
