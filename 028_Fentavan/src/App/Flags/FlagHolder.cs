/*
 * Holds one boolean switch behind a getter and a setter, with inlining turned off on each so every
 * read and write stays a real method call.
 */
namespace App.Flags
{
    using System;

    internal class FlagHolder
    {
        /// <summary>
        /// Starts false until SetEnabled runs, and no lock guards the read or the write.
        /// </summary>
        private bool enabled;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool Enabled()
        {
            return enabled;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetEnabled(bool value)
        {
            enabled = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FlagHolder()
        {
        }
    }
}
