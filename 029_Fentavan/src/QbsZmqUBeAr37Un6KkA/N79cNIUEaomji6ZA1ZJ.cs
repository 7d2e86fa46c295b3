using System;

namespace QbsZmqUBeAr37Un6KkA
{
    /// <summary>Coin tosses of the nester's layout options.</summary>
    internal static class N79cNIUEaomji6ZA1ZJ
    {
        private static readonly Random random = new Random();

        internal static bool OiJp0vL6hJ()
        {
            lock (random)
            {
                return random.Next(2) == 1;
            }
        }
    }
}
