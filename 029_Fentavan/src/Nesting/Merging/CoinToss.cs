using System;

namespace Nesting.Merging
{
    /// <summary>Coin tosses of the nester's layout options.</summary>
    internal static class CoinToss
    {
        private static readonly Random random = new Random();

        internal static bool Toss()
        {
            lock (random)
            {
                return random.Next(2) == 1;
            }
        }
    }
}
