/*
 * Holds a shared static list of seven required field names, such as quantity, length and width.
 */
using System.Collections.Generic;

namespace Fentavan.Optimization
{
    public static class OptimizationErrorCodes
    {
        public static List<string> OptimizationRequireField = new List<string> { "articleDescription", "quantity", "length", "width", "grain", "thickness", "material" };
    }
}
