/*
 * Declares an empty class whose only member is a parameterless constructor.
 */
using System.Runtime.CompilerServices;

namespace NestingLibPort.Util
{
    public class CuttingSawPartHelper
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CuttingSawPartHelper()
        {
        }
    }
}
