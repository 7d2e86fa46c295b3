/*
 * Carries, as event data, the unit system in effect before a change and the one replacing it. Both
 * are fixed at construction because their setters are private.
 */
using System;
using System.Runtime.CompilerServices;
using pelvoVan.Application.Models.AutoPanelSizers.Interfaces;

namespace pelvoVan.Application.Models.AutoPanelSizers.Constraints
{
    public class UnitSystemChangedEventArgs : EventArgs
    {
        public IUnitSystem OldSystem { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] private set; }
        public IUnitSystem NewSystem { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] private set; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public UnitSystemChangedEventArgs(IUnitSystem oldSystem, IUnitSystem newSystem)
        {
            // Neither argument is checked, so either property may be null.
            this.OldSystem = oldSystem;
            this.NewSystem = newSystem;
        }
    }
}
