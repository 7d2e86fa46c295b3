/*
 * Holds an error message and a result type. Both have public setters, so callers fill them in
 * after the empty constructor runs.
 */
using System;
using System.Runtime.CompilerServices;
using pelvoVan.Application.Enums;

namespace pelvoVan.Application.Models.AutoPanelSizers.Constraints
{
    public class ValidationResult
    {
        public string Error { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public ValidationResultType Type { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// Leaves Error null and Type at the default value of ValidationResultType.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ValidationResult()
        {
        }
    }
}
