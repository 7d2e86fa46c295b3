/*
 * Tests whether a span of a string has an asterisk right next to it, as a helper in a partial
 * Quartz job class.
 */
using Newtonsoft.Json;
using Polly;
using Quartz;
using System.Runtime.CompilerServices;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Optimization.FillOptimization.Jobs
{
    public partial class FillOptimizationQueuesJob : IJob
    {
        /// <summary>
        /// Returns true if either neighbour is '*'. For example, "a*bc" with startIndex 2 and
        /// length 2 gives true. The span must lie within input, or Substring throws.
        /// </summary>
        private bool IsSurroundedByAsterisks(string input, int startIndex, int length)
        {
            // 获取原字符串中的子串
            string substring = input.Substring(startIndex, length);

            // 检查前后两个字符是否都是星号
            if (startIndex > 0 && input[startIndex - 1] == '*')
                return true;

            // When the span ends the string, startIndex + length equals input.Length, so there is
            // no right neighbour to read.
            if (startIndex + length < input.Length && input[startIndex + length] == '*')
                return true;

            return false;
        }


    }
}
