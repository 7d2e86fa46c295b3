using Quartz;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.Jobs
{
    public partial class EngineOptimizeJob : IJob
    {
        /// <summary>
        /// Returns true when either neighbour is '*', not both; a fragment at index 0 or ending at
        /// input's end checks only its one existing side.
        /// </summary>
        private bool IsSurroundedByAsterisks(string input, int startIndex, int length)
        {
            // Check if there is an asterisk before the substring
            if (startIndex > 0 && input[startIndex - 1] == '*')
            {
                return true;
            }

            // Check if there is an asterisk after the substring
            if (startIndex + length < input.Length && input[startIndex + length] == '*')
            {
                // Bounds check keeps index in range.
                return true;
            }

            return false;
        }

    }

}
